/*
 * Wraps two operations of the SharePoint Authentication service. Mode reports how a site signs
 * users in. Login sends a user name and password and returns a LoginResult, whose ErrorCode says
 * how the login went. Each call passes its SOAP action, named in the attribute, to Invoke and
 * casts the first element of the returned array to the declared result type. Both enums are
 * serialised by member name in the SharePoint SOAP namespace.
 */
namespace DalsaBex.Web.SharePoint.Services {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the SharePoint Authentication web service (/_vti_bin/Authentication.asmx): the
    /// login mode of a site and the forms login, whose cookie goes to the CookieContainer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthenticationSoap", Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class Authentication : WebRefBase {
        /// <summary>
        /// Path of the service below the site, starting with a slash; the constructor hands it to
        /// the base class.
        /// </summary>
        private const string WEB_SERVICE_PAGE = "/_vti_bin/Authentication.asmx";

        /// <remarks/>
        public Authentication(string url, CredentialManager cm) {
            // Assigned before InitService so the page path is already set when InitService runs
            // with the site URL and credentials.
            this.WebServicePage = WEB_SERVICE_PAGE;
            this.InitService(url, cm);
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/sharepoint/soap/Login", RequestNamespace="http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace="http://schemas.microsoft.com/sharepoint/soap/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoginResult Login(string username, string password) {
            // The arguments go in the order of the SOAP parameters, username then password,
            // because the array is matched to the request elements by position.
            object[] results = this.Invoke("Login", new object[] {
                        username,
                        password});
            // The one return value of the call is the first element of the result array, cast to
            // LoginResult.
            return ((LoginResult)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/sharepoint/soap/Mode", RequestNamespace="http://schemas.microsoft.com/sharepoint/soap/", ResponseNamespace="http://schemas.microsoft.com/sharepoint/soap/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthenticationMode Mode() {
            // Mode takes no arguments, so an empty array is passed.
            object[] results = this.Invoke("Mode", new object[0]);
            // The reply names the mode by member name, which the serializer maps to the enum
            // value.
            return ((AuthenticationMode)(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public class LoginResult {

        /// <summary>
        /// Stays null unless the reply names a cookie.
        /// </summary>
        private string cookieNameField;

        /// <summary>
        /// Left at NoError, the enum's first member and default value, when the reply carries no
        /// error code.
        /// </summary>
        private LoginErrorCode errorCodeField;

        /// <remarks/>
        public string CookieName {
            get {
                return this.cookieNameField;
            }
            set {
                this.cookieNameField = value;
            }
        }

        /// <remarks/>
        public LoginErrorCode ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public enum LoginErrorCode {

        /// <remarks/>
        NoError,

        /// <remarks/>
        NotInFormsAuthenticationMode,

        /// <remarks/>
        PasswordNotMatch,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/")]
    public enum AuthenticationMode {

        /// <remarks/>
        None,

        /// <remarks/>
        Windows,

        /// <remarks/>
        Passport,

        /// <remarks/>
        Forms,
    }
}
