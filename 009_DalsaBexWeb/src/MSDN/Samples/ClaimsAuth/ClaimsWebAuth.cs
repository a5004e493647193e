using System;
using System.Net;
using System.Windows.Forms;

namespace MSDN.Samples.ClaimsAuth
{
    /// <summary>
    /// Signs in to a claims (forms based) SharePoint site: the site is asked for its login page,
    /// which is shown in a browser window; once the browser comes back to the site, the login
    /// cookies are read from the browser's cookie store.
    /// </summary>
    internal class ClaimsWebAuth : IDisposable
    {
        /// <summary>
        /// Request header that tells the site that the client can sign in by forms.
        /// </summary>
        private const string AuthAcceptedHeader = "X-FORMS_BASED_AUTH_ACCEPTED";
        /// <summary>
        /// Response header of a claims site: the address of its login page.
        /// </summary>
        private const string AuthRequiredHeader = "X-Forms_Based_Auth_Required";
        /// <summary>
        /// Response header of a claims site: the address the login page returns to when done.
        /// </summary>
        private const string AuthReturnUrlHeader = "X-Forms_Based_Auth_Return_Url";

        private readonly int popUpWidth;
        private readonly int popUpHeight;
        private Form displayLoginForm;
        private WebBrowser webBrowser;
        private CookieCollection cookies;

        public ClaimsWebAuth(string targetSiteUrl, int popUpWidth, int popUpHeight)
        {
            this.TargetSiteUrl = new Uri(targetSiteUrl);
            this.popUpWidth = popUpWidth;
            this.popUpHeight = popUpHeight;
            this.GetClaimParams();
        }

        /// <summary>
        /// The site to sign in to.
        /// </summary>
        public Uri TargetSiteUrl { get; private set; }

        /// <summary>
        /// The login page of the site; null when the site does not sign in by claims.
        /// </summary>
        public Uri LoginPageUrl { get; private set; }

        /// <summary>
        /// The address the login page goes to when the login is done.
        /// </summary>
        public Uri NavigationEndUrl { get; private set; }

        /// <summary>
        /// Shows the login page of the site and returns the cookies of the login; null when the
        /// user closes the window before the login is done.
        /// </summary>
        public CookieCollection Show()
        {
            if (this.LoginPageUrl == null)
                throw new ApplicationException("The site does not appear to have claims enabled: it names no login page.");

            this.displayLoginForm = new Form
            {
                Width = this.popUpWidth > 0 ? this.popUpWidth : 800,
                Height = this.popUpHeight > 0 ? this.popUpHeight : 600,
                Text = this.TargetSiteUrl.ToString(),
                StartPosition = FormStartPosition.CenterParent
            };
            this.webBrowser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            this.webBrowser.Navigated += this.ClaimsWebBrowserNavigated;
            this.displayLoginForm.Controls.Add(this.webBrowser);
            this.webBrowser.Navigate(this.LoginPageUrl);
            this.displayLoginForm.ShowDialog();

            return this.cookies;
        }

        public void Dispose()
        {
            if (this.webBrowser != null)
                this.webBrowser.Dispose();
            if (this.displayLoginForm != null)
                this.displayLoginForm.Dispose();
        }

        /// <summary>
        /// Asks the site for its login page and return address. A site that does not sign in by
        /// claims names none, whatever it answers.
        /// </summary>
        private void GetClaimParams()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(this.TargetSiteUrl);
            request.Method = "OPTIONS";
            request.Headers.Add(AuthAcceptedHeader, "f");
            HttpWebResponse response = null;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // A claims site refuses the request (403) and names its login page in the answer.
                response = ex.Response as HttpWebResponse;
            }
            if (response == null)
                return;

            using (response)
            {
                string loginUrl = response.Headers[AuthRequiredHeader];
                string returnUrl = response.Headers[AuthReturnUrlHeader];
                if (string.IsNullOrEmpty(loginUrl))
                    return;
                this.LoginPageUrl = new Uri(this.TargetSiteUrl, loginUrl);
                this.NavigationEndUrl = string.IsNullOrEmpty(returnUrl) ? this.TargetSiteUrl : new Uri(this.TargetSiteUrl, returnUrl);
            }
        }

        private void ClaimsWebBrowserNavigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // The login is done when the browser is back at the return address.
            if (e.Url == null || !e.Url.AbsoluteUri.StartsWith(this.NavigationEndUrl.AbsoluteUri, StringComparison.OrdinalIgnoreCase))
                return;

            this.cookies = this.ExtractAuthCookies();
            this.displayLoginForm.Close();
        }

        /// <summary>
        /// Reads the cookies the browser keeps for the site, the HttpOnly login cookies included.
        /// </summary>
        private CookieCollection ExtractAuthCookies()
        {
            CookieCollection result = new CookieCollection();
            Uri siteRoot = new Uri(this.TargetSiteUrl.GetLeftPart(UriPartial.Authority));
            string cookieData = CookieReader.GetCookie(siteRoot.AbsoluteUri);
            if (string.IsNullOrEmpty(cookieData))
                return result;

            // The browser gives them as "name=value; name=value".
            foreach (string pair in cookieData.Split(';'))
            {
                int separator = pair.IndexOf('=');
                if (separator <= 0)
                    continue;
                result.Add(new Cookie(pair.Substring(0, separator).Trim(), pair.Substring(separator + 1).Trim(), "/", siteRoot.Host));
            }
            return result;
        }
    }
}
