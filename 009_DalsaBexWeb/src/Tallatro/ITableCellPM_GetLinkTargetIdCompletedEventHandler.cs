namespace DalsaBex.Web.Tallatro {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ITableCellPM_GetLinkTargetIdCompletedEventHandler(object sender, ITableCellPM_GetLinkTargetIdCompletedEventArgs e);
}
