using System;
using System.Net;

namespace DalsaBex.Web.SharePoint.Services
{
    /// <summary>
    /// Checks files of a site in and out through the SharePoint Lists web service. The files are
    /// given by their path relative to the site the instance is made for, or by their full URL.
    /// </summary>
    public class Files : IDisposable
    {
        private readonly Lists m_lists;
        private readonly string m_strSiteUrl;

        /// <summary>
        /// Creates the client for the site at the given URL.
        /// </summary>
        /// <param name="url">URL of the site whose files are checked in and out.</param>
        /// <param name="cm">Credentials for the site.</param>
        public Files(string url, CredentialManager cm)
        {
            m_lists = new Lists(url, cm);
            m_strSiteUrl = url.TrimEnd('/');
        }

        /// <summary>
        /// Cookies sent with the requests, such as the forms login cookie.
        /// </summary>
        public CookieContainer CookieContainer
        {
            get { return m_lists.CookieContainer; }
            set { m_lists.CookieContainer = value; }
        }

        public bool CheckInFile(string url)
        {
            // "1" is a major check-in.
            return m_lists.CheckInFile(GetFileUrl(url), string.Empty, "1");
        }

        public bool CheckOutFile(string url)
        {
            return m_lists.CheckOutFile(GetFileUrl(url), "false", string.Empty);
        }

        public bool UndoCheckOut(string url)
        {
            return m_lists.UndoCheckOut(GetFileUrl(url));
        }

        public void Dispose()
        {
            m_lists.Dispose();
        }

        private string GetFileUrl(string url)
        {
            return Path.IsUrl(url) ? url : m_strSiteUrl + "/" + url.TrimStart('/');
        }
    }
}
