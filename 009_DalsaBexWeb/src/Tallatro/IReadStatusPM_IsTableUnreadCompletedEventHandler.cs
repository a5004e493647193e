namespace DalsaBex.Web.Tallatro {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void IReadStatusPM_IsTableUnreadCompletedEventHandler(object sender, IReadStatusPM_IsTableUnreadCompletedEventArgs e);
}
