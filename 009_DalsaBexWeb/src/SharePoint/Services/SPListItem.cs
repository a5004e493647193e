/*
 * Holds one SharePoint list item built from an XML row node: its ID, title, file names, unique ID
 * and URL, plus a file extension derived from that URL. The constructor stores the site URL and
 * passes the node to SetValues. Setting ows_EncodedAbsUrl also refreshes the parent URL and the
 * cached extension that FileType returns. IsFileType screens raw rows for non-folder content, and
 * GetFilesOfType filters built items by matching that extension against a semicolon-separated
 * pattern list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace DalsaBex.Web.SharePoint.Services
{
    public class SPListItem : SharePointEntityBase
    {
        #region Internal Constants

        /// <summary>
        /// Selects every z:row element at any depth; the z prefix only resolves through a namespace
        /// manager that maps it.
        /// </summary>
        internal const String QueryXPath = "//z:row";


        #endregion

        #region Private Members

        private Int32 m_ID;
        private String m_title;
        private String m_linkFilename;
        private String m_basename;
        private String m_uniqueId;
        private Uri m_url;

        private String m_strSiteUrl;
        private String m_strExt;
        private SPList m_parent;

        #endregion
        #region Core

        internal SPListItem(String strSiteUrl, XmlNode nodeListItem)
        {
            m_strSiteUrl = strSiteUrl;
            SetValues(nodeListItem);
        }

        #endregion
        #region Public Properties

        public Int32 ows_ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public String ows_Title
        {
            get { return m_title; }
            set { m_title = value; }
        }
        public String ows_LinkFilename
        {
            get { return m_linkFilename; }
            set { m_linkFilename = value; }
        }

        public String ows_BaseName
        {
            get { return m_basename; }
            set { m_basename = value; }
        }

        public String ows_UniqueId
        {
            get { return m_uniqueId; }
            set { m_uniqueId = value; }
        }

        public Uri ows_EncodedAbsUrl
        {
            get { return m_url; }
            set
            {
                m_url = value;
                m_parenturl = GetParentUrl(m_url);
                try
                {
                    // Example: an absolute path of /Shared%20Documents/Plan%20A.docx unescapes to
                    // /Shared Documents/Plan A.docx and yields ".docx"; a name without a dot
                    // yields an empty string. Any exception here, such as from a null URL, is
                    // swallowed and the previous extension is kept.
                    m_strExt = System.IO.Path.GetExtension(Uri.UnescapeDataString(this.Url.AbsolutePath));
                }
                catch (Exception)
                {
                }
            }
        }

        public Uri Url { get { return m_url; } }

        public String SiteUrl
        {
            get { return m_strSiteUrl; }
            set { m_strSiteUrl = value; }
        }

        /// <summary>
        /// The document library the item was listed from; null for an item read by its list name.
        /// </summary>
        public SPList ParentLibrary
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        /// <summary>
        /// Includes the leading dot, as in ".docx", so filter patterns are compared in that form.
        /// </summary>
        internal String FileType { get { return m_strExt; } }
        #endregion

        #region Public Static Functions

        public static bool IsFileType(XmlNode itemnode)
        {
            // A row without this attribute counts as not a file; any content type other than
            // Folder, compared without regard to case, counts as a file.
            var nodecontentype = itemnode.Attributes["ows_ContentType"];
            if (nodecontentype == null) return false;
            return string.Compare(nodecontentype.InnerText, "Folder", true) != 0;
        }

        public static List<SPListItem> GetFilesOfType(String extensionFilter, List<SPListItem> allItems)
        {
            // A null list gives null, not an empty list; a null or empty filter returns every
            // item.
            if (allItems == null) return null;
            return allItems.FindAll(item => item.MatchExtention(extensionFilter));
        }

        #endregion
        #region Private functions

        private Boolean IsInFolder(Uri parentUrl)
        {
            // A null folder URL never matches; otherwise this item's ParentUrl is compared with
            // the folder's absolute URI.
            if (parentUrl == null) return false;
            return Path.IsUrlEqual(this.ParentUrl, parentUrl.AbsoluteUri);
        }

        private bool MatchExtention(String extensionFilter)
        {
            if (String.IsNullOrEmpty(extensionFilter)) return true;
            // The filter may list several patterns, as in "*.doc;*.docx"; the item's type must
            // equal one of them. Besides a null or empty filter, only "*.*" or ".*" means match
            // everything.
            foreach (String pattern in extensionFilter.Split(';'))
            {
                // Example: " *.DOCX" trims to ".DOCX" and matches a FileType of ".docx", since the
                // comparison ignores case; a bare "*" becomes empty and matches only items without
                // an extension.
                String extension = pattern.Trim().TrimStart('*');
                if (extension == ".*" || String.Compare(extension, FileType, true) == 0) return true;
            }
            return false;
        }

        #endregion
    }
}
