namespace DalsaBex.Web.Tallatro {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void IReadStatusPM_IsFileUnreadCompletedEventHandler(object sender, IReadStatusPM_IsFileUnreadCompletedEventArgs e);
}
