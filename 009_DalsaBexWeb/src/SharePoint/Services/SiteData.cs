/*
 * Asks the SiteData service which site and web a URL belongs to, sending only the URL through the
 * base class's Invoke and splitting the reply array into a uint result and two out strings.
 */
namespace DalsaBex.Web.SharePoint.Services {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the SharePoint SiteData web service (/_vti_bin/SiteData.asmx).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SiteDataSoap", Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class SiteData : WebRefBase {
        private const string WEB_SERVICE_PAGE = "/_vti_bin/SiteData.asmx";

        /// <remarks/>
        public SiteData(string url, CredentialManager cm) {
            this.WebServicePage = WEB_SERVICE_PAGE;
            // Called once WebServicePage holds the SiteData page, with the url and credentials
            // given.
            this.InitService(url, cm);
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/sharepoint/soap/GetSiteAndWeb", RequestNamespace="http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace="http://schemas.microsoft.com/sharepoint/soap/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint GetSiteAndWeb(string strUrl, out string strSite, out string strWeb) {
            // Only strUrl goes into the request; strSite and strWeb come only from the reply.
            object[] results = this.Invoke("GetSiteAndWeb", new object[] {
                        strUrl});
            strSite = ((string)(results[1]));
            strWeb = ((string)(results[2]));
            // Slots 1 and 2 fill the out strings before slot 0 is cast to uint; a slot holding
            // another type makes its cast throw InvalidCastException.
            return ((uint)(results[0]));
        }
    }
}
