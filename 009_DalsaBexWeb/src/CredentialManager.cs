/*
 * Decides which credentials HTTP calls to a URL should use. Authenticate first sends a test GET
 * with the current or default credentials. On a 401 it reads the server's realm, then shows a
 * credential dialog again and again until AddCredentials finds an authentication scheme under
 * which the entered user name and password pass the same test. The accepted credential stays in
 * the shared CredentialCache, keyed by URI and the scheme that worked. GetCredentials later
 * returns that cache, or defaults when it has no matching entry, so Authenticate or AddCredentials
 * must run before stored credentials can be handed out.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Security;

using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Forms.Security;

namespace DalsaBex.Web
{
    public class CredentialManager
    {
        #region Member
        /// <summary>
        /// Hilfsvariable: Bestätigt, daß die Credentials gegen die Ziel-URL bereits erfolgreich getestet wurden.
        /// </summary>
        private bool m_bAuthenticated = false;

        /// <summary>
        /// Stays null until AddCredentials first runs; GetCredentials treats null as having no
        /// stored credentials.
        /// </summary>
        private CredentialCache m_credentialCache;

        private string m_strUrl = string.Empty;
        /// <summary>
        /// Empty until AddCredentials accepts a scheme; afterwards it is the key for every lookup
        /// and removal in the cache.
        /// </summary>
        private string m_strAuthType = string.Empty;
        #endregion

        #region constructors
        public CredentialManager()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets a unique string to identify the authentication type that a specified instance of the NetworkCredential class is associated with.
        /// </summary>
        public string AuthType
        {
            get { return m_strAuthType; }
        }

        /// <summary>
        /// Set to true only after the dialog loop in Authenticate succeeds; a silent test that
        /// passes with existing credentials returns true from Authenticate without setting it.
        /// </summary>
        public bool IsAuthenticated
        {
            get { return m_bAuthenticated; }
        }

        #endregion

        #region GetCredentials

        public ICredentials GetCredentials(Uri uri)
        {
            return GetCredentials(uri, true);
        }

        /// <summary>
        /// Falls back when there is no cache or the cache has no entry for this URI and AuthType:
        /// it then returns the process's default credentials if bUseDefaults is true, or an empty
        /// NetworkCredential if false.
        /// </summary>
        public ICredentials GetCredentials(Uri uri, bool bUseDefaults)
        {
            if (m_credentialCache == null)
            {
                if (bUseDefaults)
                {
                    return CredentialCache.DefaultCredentials;
                }
                else
                {
                    return new NetworkCredential();
                }
            }

            // CredentialCache matches by URI prefix, so an entry stored for a site URL also covers
            // service pages below it.
            if (m_credentialCache.GetCredential(uri, AuthType) == null)
            {
                if (bUseDefaults)
                {
                    return CredentialCache.DefaultCredentials;
                }
                else
                {
                    return new NetworkCredential();
                }
            }

            // Returns the whole cache rather than a single credential, so the request picks the
            // entry by URI and scheme.
            return m_credentialCache;
        }
        #endregion

        #region GetCredential
        internal NetworkCredential GetCredential(string strUrl)
        {
            return GetCredential(new Uri(strUrl));
        }

        /// <summary>
        /// Always asks for defaults as the fallback, then takes from the result the
        /// NetworkCredential for this URI under the current AuthType.
        /// </summary>
        public NetworkCredential GetCredential(Uri uri)
        {
            ICredentials credentials = GetCredentials(uri);

            if (credentials == null)
            {
                return null;
            }

            return credentials.GetCredential(uri, AuthType);
        }
        #endregion

        #region RemoveCredentials
        /// <summary>
        /// Removes the entry stored under the current AuthType. Any exception, such as when no
        /// cache has been created yet, is swallowed.
        /// </summary>
        public void RemoveCredentials(Uri uri)
        {
            try
            {
                m_credentialCache.Remove(uri, m_strAuthType);
            }
            catch (Exception)
            {
                MethodBase method = MethodBase.GetCurrentMethod();
            }
        }
        #endregion

        #region Authenticate
        public bool Authenticate(string strRequestUrl)
        {
            return Authenticate(strRequestUrl, true);
        }

        /// <summary>
        /// Throws OperationCanceledException if the user cancels the dialog. 404, name-resolution
        /// and connect failures from the first test are rethrown, and other WebExceptions are
        /// reported and yield false.
        /// </summary>
        public bool Authenticate(string strRequestUrl, bool bUseDefaultCredentials)
        {
            string strProto = "", strHost = "";

            // Only the host and the root URL are used, and only for the dialog caption and message
            // text.
            string serverUrl = WebRefBase.ParseRootUrl(strRequestUrl, ref strProto, ref strHost);

            string strUrl = strRequestUrl;

            // Skips the network test when this exact URL has already been authenticated.
            if (m_bAuthenticated && (m_strUrl == strUrl))
            {
                return true;
            }

            CredentialDialog cd = null;
            bool bInvalid = true;
            Uri uri = new Uri(strUrl);
            string strRealm = string.Empty;

            try
            {
                // strRealm receives the realm from a 401 response, so the dialog below can prefill
                // the domain.
                if (TestCredentials(uri, GetCredentials(uri, bUseDefaultCredentials), ref strRealm))
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = (HttpWebResponse)ex.Response;
                // A missing path or an unreachable host is passed to the caller instead of opening
                // a prompt.
                if (response != null && response.StatusCode == HttpStatusCode.NotFound) //Error 404 path nicht gefunden
                {
                    throw;
                }

                WebExceptionStatus resultState = ex.Status;
                if (resultState == WebExceptionStatus.NameResolutionFailure || resultState == WebExceptionStatus.ConnectFailure)
                {
                    throw;
                }

                Errors.Report(string.Format(Properties.Resources.CredentialCheckErrorTitleString, strUrl), ex); //Es ist ein Fehler beim Überprüfen der Angemeldet Domain aufgetreten
                return false;
            }

            // bInvalid starts as true, so the dialog is always shown at least once. The same
            // dialog object is reused on each retry.
            while (bInvalid)
            {
                if (cd == null)
                {
                    cd = new CredentialDialog();
                    // GetResponseRealm returns null when the header has no realm; the dialog's
                    // domain is then left unset.
                    if (strRealm != null)
                    {
                        cd.Domain = strRealm;
                    }

                    cd.TargetName = strUrl;
                    cd.CaptionText = string.Format(Properties.Resources.CredentialCaptionFormatString, strHost);
                    cd.MessageText = string.Format(Properties.Resources.CredentialMessageFormatString, serverUrl);
                }

                // Any result other than OK ends authentication by throwing, and the authenticated
                // flag is reset.
                if (cd.Show() != System.Windows.Forms.DialogResult.OK)
                {
                    m_bAuthenticated = false;
                    throw new OperationCanceledException();
                }

                // A false result means that no scheme accepted the entered credentials, so the
                // dialog is shown again.
                bInvalid = !AddCredentials(uri, cd.UserName, cd.Password, cd.Domain);
            }

            m_bAuthenticated = true;

            if (cd != null)
            {
                cd.ConfirmCredentials(strUrl, true);
            }
            return true;
        }


        /// <summary>
        /// Tries each scheme in the listed order and keeps the first one whose test request passes.
        /// For example, if the server accepts Basic, Basic is chosen even if NTLM would also work.
        /// Because a 403 also counts as a pass, the first scheme that can be added wins on such a
        /// server. It returns false when no scheme passes.
        /// </summary>
        public bool AddCredentials(Uri uri, string strUserName, string strPassword, string strDomain)
        {
            string[] sAuthTypes = { "Basic",
                                    "Digest",
                                    "Negotiate",
                                    "",
                                    "NTLM",
                                    "Kerberos"
                                  };

            if (m_credentialCache == null)
            {
                m_credentialCache = new CredentialCache();
            }

            foreach (string strAuthType in sAuthTypes)
            {
                try
                {
                    // Clearing any old entry first keeps the Add below from failing on a duplicate
                    // URI and scheme pair.
                    m_credentialCache.Remove(uri, strAuthType);
                }
                catch (Exception) { }

                try
                {
                    NetworkCredential nwc = new NetworkCredential(strUserName, strPassword, strDomain);
                    m_credentialCache.Add(uri, strAuthType, nwc);

                    try
                    {
                        string realm = string.Empty;
                        // The whole cache is tested, so during the test the request sees only the
                        // entry just added for this URI.
                        if (TestCredentials(uri, m_credentialCache, ref realm))
                        {
                            m_strAuthType = strAuthType;
                            return true;
                        }
                    }
                    catch (WebException)
                    {
                        //Wenn ein Fehler auftritt Credentials aus dem CredentialCache wieder entfernen.
                    }
                    // A scheme that fails is removed, so a false result leaves no entry for this
                    // URI under the tried schemes.
                    m_credentialCache.Remove(uri, strAuthType);
                }
                catch (ArgumentException)
                {
                    // Ignore known authentication types that are not supported by .NET
                }
            }

            return false;
        }
        #endregion

        #region HelperFunction (protected)
        /// <summary>
        /// Überprüft, ob für die angegebenen Credentials Zugang besteht.
        /// </summary>
        protected bool TestCredentials(Uri uri, ICredentials credentials, ref string strRealm)
        {
            HttpWebRequest request;
            try
            {
                // Builds a one-off GET with preauthentication and redirects enabled and keep-alive
                // disabled, so each test opens its own connection.
                request = (HttpWebRequest)HttpWebRequest.Create(uri);
                request.AllowAutoRedirect = true;
                request.PreAuthenticate = true;
                request.KeepAlive = false;
                request.Credentials = credentials;
                try
                {
                    // Setting this can raise SecurityException when the permission is missing; the
                    // test then goes on without it.
                    request.UnsafeAuthenticatedConnectionSharing = true;
                }
                catch (SecurityException)
                {
                }
                request.Method = "GET";

                ((HttpWebResponse)request.GetResponse()).Close();
                // GetResponse throws WebException for error statuses, so reaching this line means
                // the final response succeeded.
                return true;
            }
            catch (WebException ex)
            {
                // Error responses must be closed, or their connections stay held; each branch
                // below that returns closes the response first.
                HttpWebResponse response = (HttpWebResponse)ex.Response;
                if (response != null)
                {
                    switch (response.StatusCode)
                    {
                        // strRealm is overwritten here, with null if the header holds no realm.
                        case HttpStatusCode.Unauthorized:
                            //Browser .. You're not logged in so log in and try again.
                            strRealm = GetResponseRealm(response);
                            response.Close();
                            return false;
                        case HttpStatusCode.Forbidden:
                            response.Close();
                            //Wenn das Verzeichnis von der HTML-Seite verboten ist (kein Zugriff) so ist automatisch ein Zugriff durch die Klasse möglich.
                            return true;
                        case HttpStatusCode.NotFound: //Fehlerbehandlung wird nach oben weitergegeben
                            // Rethrows the original WebException so that Authenticate can tell a
                            // missing path apart from failed credentials.
                            throw;
                    }
                }

                // Other statuses, and failures with no response at all, drain any body and then
                // rethrow.
                AssertResponse(response);
                throw;
            }
            catch (Exception)
            {
                // Any non-web exception, such as a failed cast when the URI's scheme yields a
                // non-HTTP request, falls through to return false.
                MethodBase method = MethodBase.GetCurrentMethod();
            }
            finally
            {
                request = null;
            }
            return false;
        }

        /// <summary>
        /// The www_authenticate header may not parse, we are only interested in extracting the "Realm"
        /// </summary>
        protected string GetResponseRealm(HttpWebResponse webResponse)
        {
            if (webResponse == null)
            {
                return null;
            }

            string www_auth_header = webResponse.GetResponseHeader("WWW-Authenticate");

            // Case-insensitive match on realm="..."; for Basic realm="intranet" the group yields
            // intranet.
            Regex realm = new Regex("(?i:realm=\"(?<realm>.*)\")");
            Match realMatch = realm.Match(www_auth_header);

            try
            {
                if (realMatch.Success)
                {
                    return realMatch.Groups["realm"].Value;
                }
            }
            catch (Exception)
            {
                MethodBase method = MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>
        /// Diese Methode liest den Inhalt der angegebenen Antwort.
        /// </summary>
        protected void AssertResponse(HttpWebResponse response)
        {
            // Reads the whole body as UTF-8 in chunks of up to 256 characters and appends them to
            // a local string that is not returned.
            if (response == null)
            {
                return;
            }
            string str = "";

            System.IO.Stream s = response.GetResponseStream();
            Encoding enc = System.Text.Encoding.GetEncoding("utf-8");
            System.IO.StreamReader sr = new System.IO.StreamReader(s, enc);

            char[] cbuffer = new char[256];
            int pos = sr.Read(cbuffer, 0, 256);

            Console.WriteLine("HTML...\r\n");
            while (pos > 0)
            {
                str = str + new String(cbuffer, 0, pos);
                pos = sr.Read(cbuffer, 0, 256);
            }
        }
        #endregion
    }
}
