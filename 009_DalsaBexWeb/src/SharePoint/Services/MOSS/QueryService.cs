/*
 * Sends Status and QueryEx requests to the SharePoint Server search service page set below and
 * returns the unpacked replies. The constructor stores the page and then passes the url and
 * credential manager to InitService. Each method calls the base class's Invoke with its SOAP
 * operation name and an argument array, then casts the first slot of the returned array.
 */
namespace DalsaBex.Web.SharePoint.Services.MOSS {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the search web service of SharePoint Server (/_vti_bin/search.asmx).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QueryServiceSoap", Namespace="urn:Microsoft.Search")]
    public class QueryService : WebRefBase {
        /// <summary>
        /// This page is the only thing that separates this client from the spsearch.asmx one, which
        /// uses the same urn:Microsoft.Search binding.
        /// </summary>
        private const string WEB_SERVICE_PAGE = "/_vti_bin/search.asmx";

        /// <remarks/>
        public QueryService(string url, CredentialManager cm) {
            this.WebServicePage = WEB_SERVICE_PAGE;
            // Runs after WebServicePage is assigned, so the page value is already in place when
            // InitService runs.
            this.InitService(url, cm);
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Microsoft.Search/Status", RequestNamespace="urn:Microsoft.Search", ResponseNamespace="urn:Microsoft.Search", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Status() {
            object[] results = this.Invoke("Status", new object[0]);
            // Status sends an empty argument array; if the first reply slot is not a string, this
            // cast throws InvalidCastException.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Microsoft.Search/QueryEx", RequestNamespace="urn:Microsoft.Search", ResponseNamespace="urn:Microsoft.Search", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet QueryEx(string queryXml) {
            object[] results = this.Invoke("QueryEx", new object[] {
                        queryXml});
            // queryXml is the only argument sent; reply slot zero is cast to DataSet, and a null
            // slot yields null.
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
