/*
 * Derives URLs for client-object-model lists, folders and files. A library's base path is cut from
 * its display-form URL. Absolute URLs are built by putting an object's server-relative path onto
 * the scheme and host of its client context URL, with any query and fragment cleared.
 */
using System;

using Microsoft.SharePoint.Client;

namespace DalsaBex.Web.SharePoint
{
    public static class SharePointListExtension
    {
        public static string GetUrl(this List library)
        {
            string defaultUrl = library.DefaultDisplayFormUrl ;
            // Example: "/sites/a/Docs/Forms/DispForm.aspx" finds "/Forms/" and returns
            // "/sites/a/Docs". When the marker is missing or sits at index 0, the form URL is
            // returned unchanged.
            int nEndIdx = defaultUrl.IndexOf("/Forms/", StringComparison.Ordinal);
            if (nEndIdx > 0) {
                defaultUrl = defaultUrl.Substring(0, nEndIdx );
            }
            return defaultUrl;
            
        }

        public static string GetAbsUrl(this List library)
        {
            // RootFolder is loaded and sent in its own round trip first, because ServerRelativeUrl
            // cannot be read until it has been loaded.
            ClientRuntimeContext clientContext = library.ParentWeb.Context;
            clientContext.Load(library.RootFolder);
            clientContext.ExecuteQuery();
            string sLibraryAbsUrl =
                new UriBuilder(library.Context.Url)
                    {
                        Path = library.RootFolder.ServerRelativeUrl,
                        Query = string.Empty,
                        Fragment = string.Empty
                    }.Uri.AbsoluteUri;


            return sLibraryAbsUrl;

        }
        public static string GetAbsUrl(this Folder folder, List parentList )
        {
            string folderAbsUrl = new UriBuilder(folder.Context.Url)
            {
                Path = folder.ServerRelativeUrl,
                Query = string.Empty,
                Fragment = string.Empty
            }.Uri.AbsoluteUri;

            return folderAbsUrl;
        }

        public static string GetAbsUrl(this File file)
        {

            string fileAbsUrl = new UriBuilder(file.Context.Url)
            {
                Path = file.ServerRelativeUrl,
                Query = string.Empty,
                Fragment = string.Empty
            }.Uri.AbsoluteUri;

            return fileAbsUrl;
        }

    }
}
