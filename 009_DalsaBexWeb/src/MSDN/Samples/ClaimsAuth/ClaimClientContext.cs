/*
 * Gets SharePoint client access through cookies. Cookies for a site are first looked up in one
 * static CookieContainer, and only when none are found does a ClaimsWebAuth popup supply them.
 * GetAuthenticatedContext attaches the cookies to every request a new ClientContext sends, and
 * only this method stores them back into the static cache, so calling GetAuthenticatedCookies
 * alone never fills the cache.
 */
using System;
using System.Net;
using Microsoft.SharePoint.Client;

namespace MSDN.Samples.ClaimsAuth
{
    public static class ClaimClientContext
    {
        /// <summary>
        /// Shared by all callers. Each successful GetAuthenticatedContext replaces it, dropping
        /// cookies cached for other sites.
        /// </summary>
        public static CookieContainer AuthenticationCookie;

        public static CookieCollection GetAuthenticatedCookies(string targetSiteUrl, int popUpWidth, int popUpHeight)
        {
            // CookieContainer.GetCookies leaves out expired cookies, so the popup is skipped only
            // while unexpired cookies for this URL remain.
            CookieCollection cachedCookies = AuthenticationCookie != null ? AuthenticationCookie.GetCookies(new Uri(targetSiteUrl)) : null;

            if (cachedCookies != null && cachedCookies.Count > 0)
            {
                return cachedCookies;
            }

            // The popup's result may be null, which GetAuthenticatedContext turns into a null
            // context.
            using (var claimsWebAuth = new ClaimsWebAuth(targetSiteUrl, popUpWidth, popUpHeight))
            {
                cachedCookies = claimsWebAuth.Show();
            }

            return cachedCookies;
        }

        public static ClientContext GetAuthenticatedContext(string targetSiteUrl)
        {
            return GetAuthenticatedContext(targetSiteUrl, 0, 0);
        }

        public static ClientContext GetAuthenticatedContext(string targetSiteUrl, int popUpWidth, int popUpHeight)
        {
            CookieCollection cookies = null;
            cookies = GetAuthenticatedCookies(targetSiteUrl, popUpWidth, popUpHeight);

            if (cookies == null)
            {
                return null;
            }

            var clientContext = new ClientContext(targetSiteUrl);
            try
            {
                // Each request gets a fresh container filled from the same captured collection, so
                // later requests send the original cookies.
                clientContext.ExecutingWebRequest += (sender, e) =>
                {
                    e.WebRequestExecutor.WebRequest.CookieContainer = new CookieContainer();

                    foreach (Cookie cookie in cookies)
                    {
                        e.WebRequestExecutor.WebRequest.CookieContainer.Add(cookie);
                    }
                };
            }
            catch
            {
                if (clientContext != null)
                    clientContext.Dispose();
                throw;
            }

            AuthenticationCookie = new CookieContainer();
            AuthenticationCookie.Add(cookies);

            return clientContext;
        }

        /// <summary>
        /// True when the static cache holds at least one unexpired cookie for the URL.
        /// </summary>
        private static bool IsUrlAuthenticated(string url)
        {
            if (AuthenticationCookie == null)
            {
                return false;
            }

            var uri = new Uri(url);
            return AuthenticationCookie.GetCookies(uri).Count > 0;
        }
    }
}
