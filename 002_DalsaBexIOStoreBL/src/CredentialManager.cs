using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DalsaBex.IO.Store.Properties;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Forms.Security;

namespace DalsaBex.IO.Store.BL
{
    /// <summary>
    /// Keeps one credential per URI and auth scheme, and remembers which scheme last passed a test
    /// request so later lookups and removals use that scheme.
    /// </summary>
    internal class CredentialManager
    {
        #region Private Members
        /// <summary>
        /// Set after prompted credentials pass and cleared when the dialog is cancelled.
        /// </summary>
        private bool m_bAuthenticated = false;
        // Cache off the last URL requested
        private string m_strUrl = string.Empty;
        // Cache off the authentication type used during authentication
        private string m_strAuthType = string.Empty;
        // Instance of a cache for the username and password combination of this instance
        private CredentialCache m_credentialCache;
        #endregion

        #region Constructor
        /// <summary>Initializes an instance of the credential manager.</summary>
        public CredentialManager()
        {
        }
        #endregion

        #region Methods and Properties
        /// <summary>Returns the authentication string as the last successful authentication attempt.</summary>
        public string AuthType { get { return m_strAuthType; } }
        /// <summary>Returns true if the user has been authenticated with the authentication operations; otherwize false.</summary>
        public bool IsAuthenticated { get { return m_bAuthenticated; } }

        /// <summary>Returns the current network credentials for the given URI for either the credential cache or the Windows DefaultCredentials</summary>
        /// <param name="uri">The URI to retrieve credentials for.</param>
        /// <returns>Returns a credentials object as valid as possible.</returns>
        public ICredentials GetCredentials(Uri uri)
        {
            return GetCredentials(uri, true);
        }

        /// <summary>Returns the current network credentials for the given URI for either the credential cache or the Windows DefaultCredentials</summary>
        /// <param name="uri">The URI to retrieve credentials for.</param>
        /// <param name="bUseDefaults">A boolean value indicating whether to use the Windows DefaultCredentials object for NTLM connections.</param>
        /// <returns>Returns a credentials object as valid as possible.</returns>
        public ICredentials GetCredentials(Uri uri, bool bUseDefaults)
        {
            // Do we have a valid credentials object in the cache?
            if (null == m_credentialCache)
            {
                // Do we opt for Windows DefaultCredentials?
                if (false == bUseDefaults)
                    return new NetworkCredential();
                else
                    return System.Net.CredentialCache.DefaultCredentials;
            }

            // If we have a credentials object in the credential cache
            NetworkCredential cred = m_credentialCache.GetCredential(uri, AuthType);
            // CredentialCache matches by URI prefix and by the scheme that last passed. A miss
            // falls back the same way as having no cache at all.
            if (null == cred)
            {
                // Do we opt for Windows DefaultCredentials since we failed to retrieve valid cache credentials?
                if (false == bUseDefaults)
                    return new NetworkCredential();
                else
                    return System.Net.CredentialCache.DefaultCredentials;
            }

            // Return the new credential cache
            return m_credentialCache;
        }

        /// <summary>Returns the NetworkCredential for the given URL.</summary>
        /// <param name="strUrl">The URL to retrieve the NetworkCredential for.</param>
        /// <returns>Returns null if no valid NetworkCredential can be found for the given URL; otherwise the correct NetworkCredential.</returns>
        internal NetworkCredential GetCredential(string strUrl)
        {
            return GetCredential(new Uri(strUrl));
        }

        /// <summary>Returns the NetworkCredential for the given URI.</summary>
        /// <param name="uri">The URI to retrieve the NetworkCredential for.</param>
        /// <returns>Returns null if no valid NetworkCredential can be found for the given URL; otherwise the correct NetworkCredential.</returns>
        public NetworkCredential GetCredential(Uri uri)
        {
            ICredentials cred = GetCredentials(uri);
            if (null == cred)
                return null;

            // Resolves through whichever object came back: the cache by URI and AuthType, or the
            // process default credentials.
            return cred.GetCredential(uri, AuthType);
        }

        /// <summary>Removes the credentials element from the credential cache providing access to a given URI.</summary>
        /// <param name="uri">The URI to remove the credentials for.</param>
        public void RemoveCredentials(Uri uri)
        {
            try
            {
                // m_credentialCache is created only in AddCredentials, so before the first Add
                // this throws and the exception is caught here.
                m_credentialCache.Remove(uri, m_strAuthType);
            }
            catch (Exception ex)
            {
                MethodBase.GetCurrentMethod();
            }
        }

        /// <summary>Authenticate a domain and user credential pair for a given URL.</summary>
		/// <param name="strRequestUrl">The URL to authenticate the user and password with.</param>
		/// <remarks>Prompts the user to enter his domain, user and password...</remarks>
		/// <returns>Returns true if the credntial submit was successful, otherwise false.</returns>
		public bool Authenticate(string strRequestUrl)
        {
			return Authenticate(strRequestUrl, true);
        }

        /// <summary>Authenticate a domain and user credential pair for a given URL.</summary>
		/// <param name="strRequestUrl">The URL to authenticate the user and password with.</param>
		/// <param name="bUseDefaultCredentials">If true tries to autenticate with default credentials before user name and password request.</param>
		/// <remarks>Prompts the user to enter his domain, user and password...</remarks>
		/// <returns>Returns true if the credntial submit was successful, otherwise false.</returns>
		public bool Authenticate(string strRequestUrl, bool bUseDefaultCredentials)
        {
            string strRoot = "";
            string strShortUrl = "";
            // The root and short forms only feed the dialog caption and message. The full request
            // URL is what gets tested and stored.
            string strBaseUrl = WebRefBase.ParseRootUrl(strRequestUrl, ref strRoot, ref strShortUrl);

            string strUrl = strRequestUrl;

            // If not changed - assume authentication is ok, no need to check...
            if (m_bAuthenticated && m_strUrl == strUrl)
                return true;

            // Setup our dialog object
            CredentialDialog dlg = null;

            // Set up our terminating boolean
            bool bPromptUser = true;

            // Retrieve a candidate URI
            Uri uriCandidate = new Uri(strUrl);
            // Receives the realm from a 401 response and is later offered as the dialog's default
            // domain.
            string strDomain = string.Empty;

            try
            {
                // First try uses what is already cached, or Windows default credentials when
                // bUseDefaultCredentials is true. The dialog appears only if this request fails.
                if (TestCredentials(uriCandidate, GetCredentials(uriCandidate, bUseDefaultCredentials), ref strDomain))
                    return true;
            }
            catch (WebException exWeb)
            {
                // Response is null when no HTTP answer came back, for example after a failed name
                // lookup or connection.
                HttpWebResponse webResp = (HttpWebResponse)exWeb.Response;
                // A missing page, an unresolvable host or a refused connection is rethrown,
                // because other credentials cannot help. Any other failure is reported and ends
                // with false.
                if (null != webResp && webResp.StatusCode == HttpStatusCode.NotFound)
                {
                    // Page or virtual directory not found...don't loop
                    throw;
                }
                // Catch exceptions due to not being able to 
                // resolve server name at all....don't loop
                switch (exWeb.Status)
                {
                    case WebExceptionStatus.NameResolutionFailure:
                    case WebExceptionStatus.ConnectFailure:
                        // DNS name failed to resolve or invalid connection, changing user name won't solve this issue.
                        throw;
                    default:
                        // Any other exception, don't loop
                        Errors.Report(string.Format(Resources.CredentialCheckErrorTitleString, strUrl), exWeb);
                        return false;
                }
            }

            // The only exits are a scheme that passes, a cancelled dialog (which throws), or an
            // exception.
            while (bPromptUser)
            {
                // The dialog is built once and reused, so its fields carry over between retries.
                if (null == dlg)
                {
                    // Show the key parameter input window
                    dlg = new CredentialDialog();
                    // Set the default domain from authentication attempt
                    if (null != strDomain)
                        dlg.Domain = strDomain;

                    dlg.TargetName = strUrl;
                    dlg.CaptionText = string.Format(Resources.CredentialCaptionFormatString, strShortUrl);
                    dlg.MessageText = string.Format(Resources.CredentialMessageFormatString, strBaseUrl);
                }
                // Ok, user selected cancel, break out of the loop
                if (DialogResult.OK != dlg.Show(null))
                {
                    m_bAuthenticated = false;
                    // Cancel surfaces as OperationCanceledException rather than false, so callers
                    // can tell a user abort from a failed check.
                    throw new OperationCanceledException();
                }

                // OK, we displayed the dialog and have a username and password - see if it worked...
                // If the username and password fail...one more try...
                bPromptUser = !AddCredentials(uriCandidate, dlg.UserName, dlg.Password, dlg.Domain);
            }

            // OK, it worked!
            // Set our authenticated flag for future reference
            m_bAuthenticated = true;
            // Now that we know it works, let's write these credentials to the credential store
            if(null != dlg)
                dlg.ConfirmCredentials(strUrl, true);
            return true;
        }

        /// <summary>Adds a new credentials entry for this URI with the given name, password as network credential.</summary>
        /// <param name="uri">The URI to add the credentials to.</param>
        /// <param name="strUserName">The username to add to the NetworkCredentials information.</param>
        /// <param name="strPassword">The password to be added to the NetworkCredentials information.</param>
        /// <param name="strDomain">An optional domain for the credentials, which may be null or string.empty.</param>
        /// <returns>Returns true if the username and password could be successfully added to the URI.</returns>
        internal bool AddCredentials(Uri uri, string strUserName, string strPassword, string strDomain)
        {
            // Must have these three guys...do we?
            if (null == m_credentialCache)
                m_credentialCache = new CredentialCache();

            // Schemes are tried in this order, and the first one that passes a test request
            // becomes AuthType. Each attempt is a full HTTP GET, so one rejected logon costs up to
            // six requests.
            string[] astrAuthTypes = new string[] { "Negotiate", "", "NTLM", "Kerberos", "Digest", "Basic" };

            // Evaluate each authentication scheme and test for a autentication success
            foreach (string strAuthType in astrAuthTypes)
            {
                // Remove the authscheme if it already exists in the cache. 
                try
                {
                    // Clears any leftover entry for this URI and scheme first, because
                    // CredentialCache.Add throws ArgumentException on a duplicate URI and scheme
                    // pair.
                    m_credentialCache.Remove(uri, strAuthType);
                }
                catch (Exception ex)
                {
                }

                try
                {
                    NetworkCredential cred = new NetworkCredential(strUserName, strPassword, strDomain);
                    // Now add our username, password and authtype as the scheme name to
                    // the CredentialsCache
                    m_credentialCache.Add(uri, strAuthType, cred);

                    // Did it work?
                    try
                    {
                        string strRealm = string.Empty;
                        // The whole cache is passed in, but failed schemes are removed below, so
                        // for this URI it holds only the scheme under test.
                        if (TestCredentials(uri, m_credentialCache, ref strRealm))
                        {
                            // Set only on success. GetCredentials, GetCredential and
                            // RemoveCredentials all look entries up under this scheme.
                            m_strAuthType = strAuthType;
                            return true;
                        }
                    }
                    // Catch any exceptions that fail because the 
                    // user name and password don't match up
                    catch (WebException ex)
                    {
                    }
                    // A rejected scheme is dropped so it cannot answer the server's challenge
                    // while the next scheme is tested.
                    m_credentialCache.Remove(uri, strAuthType);
                }
                catch(ArgumentException ex)
                {
                    // Bad parameters passed into add?  Don't stop, move on to next authentication scheme.
                }
            }
            // Every scheme was rejected or refused by Add, so Authenticate shows the dialog again.
            return false;
        }

        /// <summary>Tests the given URI for it's access credentials.</summary>
        /// <param name="uri">The URI to be tested.</param>
        /// <param name="credentials">The Credentials of the URI to be tested.</param>
        /// <param name="strRealm">A return string that is dependent on the authentication process.</param>
        /// <returns>Returns true if the URI and Credentials could be authenticated.</returns>
        protected bool TestCredentials(Uri uri, ICredentials credentials, ref string strRealm)
        {
            HttpWebRequest httpRequest = null;
            try
            {
                // Create the request, allowing AutoRedirect
                httpRequest = (HttpWebRequest)WebRequest.Create(uri);
                httpRequest.AllowAutoRedirect = true;
                httpRequest.PreAuthenticate = true;
                httpRequest.KeepAlive = false;
                httpRequest.Credentials = credentials;
                try
                {
                    // If setting this raises SecurityException, the test still runs without it.
                    httpRequest.UnsafeAuthenticatedConnectionSharing = true;
                }
                catch (System.Security.SecurityException) {}

                // Use the GET method, the response body is not read
                httpRequest.Method = "GET";

                // Issue the request, get the response and close it
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpRequest.GetResponse();
                // Only the status matters, so the response is closed without reading the body.
                httpWebResponse.Close();

                // if exception is not raised here, it succeeded, so return TRUE
                return true;
            }
            catch (WebException webEx)
            {
                HttpWebResponse response = (HttpWebResponse)webEx.Response;
                if (null != response)
                {
                    // If we have any of these certain authentication errors, the test failed.
                    switch (response.StatusCode)
                    {
                        // 401 means the credentials were rejected. The realm goes back through
                        // strRealm, and Authenticate uses it as the dialog's default domain.
                        case HttpStatusCode.Unauthorized: // 401
                            // Parse the authentication failure realm
                            // from the response header
                            strRealm = GetResponseRealm(response);
                            response.Close();
                            return false;
                        // Returning true ends the prompt loop in Authenticate and makes
                        // AddCredentials keep the current scheme.
                        case HttpStatusCode.Forbidden:
                            response.Close();
                            // The user has been forbidden access to the web
					        // site, as a result of his failed logon attempt.
					        // We don't need to prompt him again.
					        return true;
				        // Rethrown so that Authenticate can pass a missing resource on to its
				        // caller instead of prompting.
				        case HttpStatusCode.NotFound:
                            // The then resource that the user specified is unavailable.
                            throw;
                        default:
                            break;
					}
                }
                // Any other status, or no HTTP response at all, is rethrown once the error body
                // has been read.
                AssertResponse(response);
                throw;
            }
            catch (Exception ex)
            {
                // Any exception that is not a WebException ends as false, which Authenticate
                // treats as a failed test and answers by opening the dialog.
                MethodBase.GetCurrentMethod();
            }
            finally
            {
                httpRequest = null;
            }
            return false;
        }
        /// <summary>Extracts the authentication realm string from the response header.</summary>
        /// <param name="webResponse">The web response to check for WWW-Authenticate header.</param>
        /// <returns>Returns the authentication realm or null.</returns>
        protected string GetResponseRealm(System.Net.HttpWebResponse webResponse)
        {
        if (null == webResponse) return null;
            string strResponseUrls = webResponse.GetResponseHeader("WWW-Authenticate");	
            // Match Regular Expression to the WWW-Authenticate Header
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"(?i:realm=""(?<realm>.*)"")");
            System.Text.RegularExpressions.Match m = r.Match(strResponseUrls);
            try
            {
                if(m.Success)
                {
                    return m.Groups["realm"].Value;
                }
            }
            catch (Exception ex)
            {
                MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>
        /// Reads the error body to its end as UTF-8 in 256-character chunks. A null response is
        /// ignored.
        /// </summary>
        protected void AssertResponse(System.Net.HttpWebResponse response)
        {
            if (null == response)
                return;

            // Read the Html page returned from the server
            string strHTML = "";
            System.IO.Stream stream = response.GetResponseStream();
            System.Text.Encoding encode = System.Text.Encoding.GetEncoding("utf-8");

            System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, encode);
            Char[] cBuffer = new Char[256];
            int counter = streamReader.Read(cBuffer, 0, 256);
            Console.WriteLine ("HTML...\r\n");

            while (counter > 0)
            {
                strHTML += new String(cBuffer, 0, counter);
                counter = streamReader.Read(cBuffer, 0, 256);
            }
        }
        #endregion
    }
}
