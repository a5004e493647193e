/*
 * Reads web information from the Webs service page set below. GetWeb fetches one web by URL,
 * GetWebCollection fetches the collection, and BeginGetWebCollection starts that same fetch
 * asynchronously. Every call goes through the base class's Invoke or BeginInvoke after the
 * constructor has set the page and called InitService. Replies come back as raw XmlNode values for
 * the caller to read.
 */
namespace DalsaBex.Web.SharePoint.Services {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;

    /// <summary>
    /// Client of the SharePoint Webs web service (/_vti_bin/Webs.asmx): the sites of a site collection.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebsSoap", Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class Webs : WebRefBase {
        private const string WEB_SERVICE_PAGE = "/_vti_bin/Webs.asmx";

        /// <remarks/>
        public Webs(string url, CredentialManager cm) {
            this.WebServicePage = WEB_SERVICE_PAGE;
            // The page is set first, so it is in place when InitService receives url and cm.
            this.InitService(url, cm);
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/sharepoint/soap/GetWeb", RequestNamespace="http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace="http://schemas.microsoft.com/sharepoint/soap/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetWeb(string webUrl) {
            object[] results = this.Invoke("GetWeb", new object[] {
                        webUrl});
            // Reply slot zero is returned as an XmlNode without further parsing; a null slot gives
            // null.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/sharepoint/soap/GetWebCollection", RequestNamespace="http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace="http://schemas.microsoft.com/sharepoint/soap/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetWebCollection() {
            object[] results = this.Invoke("GetWebCollection", new object[0]);
            // No arguments are sent; the whole collection comes back in reply slot zero.
            return ((System.Xml.XmlNode)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetWebCollection(System.AsyncCallback callback, object asyncState) {
            // Issues the same GetWebCollection request without blocking. callback runs on
            // completion, and asyncState is available from the returned IAsyncResult's AsyncState.
            return this.BeginInvoke("GetWebCollection", new object[0], callback, asyncState);
        }
    }
}
