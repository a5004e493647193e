namespace DalsaBex.Web.Tallatro {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ITablePM_GetAvailableNamesCompletedEventHandler(object sender, ITablePM_GetAvailableNamesCompletedEventArgs e);
}
