/*
 * Calls the CreateFolder operation of the SharePoint document workspace service for a site. It is
 * set up like the other service clients: the page path is set first, then InitService is given the
 * site URL and credentials.
 */
namespace DalsaBex.Web.SharePoint.Services {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the SharePoint document workspace web service (/_vti_bin/Dws.asmx).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DwsSoap", Namespace="http://schemas.microsoft.com/sharepoint/soap/dws/")]
    public class Dws : WebRefBase {
        private const string WEB_SERVICE_PAGE = "/_vti_bin/Dws.asmx";

        /// <remarks/>
        public Dws(string url, CredentialManager cm) {
            this.WebServicePage = WEB_SERVICE_PAGE;
            this.InitService(url, cm);
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/sharepoint/soap/dws/CreateFolder", RequestNamespace="http://schemas.microsoft.com/sharepoint/soap/dws/", ResponseNamespace="http://schemas.microsoft.com/sharepoint/soap/dws/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateFolder(string url) {
            // The url is the only SOAP parameter; the string the service returns is the first
            // element of the result array and is passed back unparsed.
            object[] results = this.Invoke("CreateFolder", new object[] {
                        url});
            return ((string)(results[0]));
        }
    }
}
