namespace DalsaBex.Web.Tallatro {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ITabsPM_GetTabsForFileCompletedEventHandler(object sender, ITabsPM_GetTabsForFileCompletedEventArgs e);
}
