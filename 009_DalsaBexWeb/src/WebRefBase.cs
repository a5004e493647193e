/*
 * SOAP client base whose service URL is a site URL plus the relative WebServicePage. InitService
 * runs CredentialManager.Authenticate against the site URL, then copies the manager's credentials
 * for the full service URL onto the proxy. The static ParseRootUrl overloads cut a URL down to its
 * protocol and server. CredentialManager uses them to label its dialog.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace DalsaBex.Web
{
    [DesignerCategory("code")]
    public class WebRefBase : SoapHttpClientProtocol
    {
        /// <summary>
        /// Set by the parameterless constructor so that the proxy has a syntactically complete URL
        /// without contacting a real server.
        /// </summary>
        public const string DEFAULT_URL = "http://servername/webservicepage.asmx";
        public const string DEFAULT_SERVICE_PAGE = "/_vti_bin/page.asmx";

        /// <summary>
        /// Read by InitService, so a different page must be assigned before InitService is called;
        /// an empty value makes the index check there throw.
        /// </summary>
        public string WebServicePage = DEFAULT_SERVICE_PAGE;


        public WebRefBase(string strUrl, CredentialManager cm)
        {
            InitService(strUrl, cm);
        }

        public WebRefBase()
        {
            //Nur zur überprüfung durch den Visitor im Autodetect notwendig.
            Url = DEFAULT_URL;
        }

        public void InitService(string strUrl, CredentialManager cm)
        {
            InitService(strUrl, cm, true);
        }

        public void InitService(string strUrl, CredentialManager cm, bool bUseDefaultCredentials)
        {
            if (WebServicePage[0] == '/')
            {
                strUrl = strUrl.TrimEnd('/');
            }

            Url = strUrl + WebServicePage;

            PreAuthenticate = true;

            // Its boolean result is ignored; cancellation or connection failures propagate as
            // exceptions out of InitService.
            cm.Authenticate(strUrl, bUseDefaultCredentials);
            // Credentials stored for the site URL also cover the service URL beneath it, through
            // the cache's prefix matching.
            Credentials = cm.GetCredentials(new Uri(Url));
        }

        public static string ParseRootUrl(string strUrl, ref string strProto, ref string strServer)
        {
            Regex reg = new Regex(@"^(?<proto>\w+)://(?<servername>[a-zA-Z0-9\-\.]+[\.a-zA-Z]{0,3}:?[a-zA-Z0-9]*)/?([a-zA-Z0-9\-z_\?,\'/\\\+&%\$#\=`])*", RegexOptions.IgnoreCase);
            Match result = reg.Match(strUrl);

            if (!result.Success)
            {
                return string.Empty;
            }

            // Ref arguments are filled only when the caller passes a non-null string, so null
            // skips that output.
            if (strProto != null)
            {
                strProto = result.Result("${proto}");
            }

            if (strServer != null)
            {
                strServer = result.Result("${servername}");
            }

            return String.Format("{0}://{1}", result.Result("${proto}"), result.Result("${servername}"));
        }

    [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
    public static string ParseRootUrl(string strUrl, ref string strProto, ref string strServer, ref string strPort)
    {
      Regex reg = new Regex(@"^(?<proto>\w+)://(?<servername>[a-zA-Z0-9\-\.]+[\.a-zA-Z]{0,3}):?(?<port>[a-zA-Z0-9]*)/?([a-zA-Z0-9\-z_\?,\'/\\\+&%\$#\=`])*", RegexOptions.IgnoreCase);
      Match result = reg.Match(strUrl);

      if (!result.Success)
      {
        return string.Empty;
      }

      if (strProto != null)
      {
        strProto = result.Result("${proto}");
      }

      if (strServer != null)
      {
        strServer = result.Result("${servername}");
      }

      if (strPort != null)
      {
        strPort = result.Result("${port}");
      }

      return String.Format("{0}://{1}", result.Result("${proto}"), result.Result("${servername}"));
    }
  }
}
