/*
 * Wraps one folder row of a document library query, filled by reflection from the row's ows_
 * attributes once the site URL and owning SPList are stored. Assigning ows_EncodedAbsUrl also
 * computes the inherited ParentUrl. GetSubFolders uses that ParentUrl to pick the direct children
 * of a given folder URL out of a flat list of all folders. IsFolderType lets a caller decide
 * whether a row node is a folder before building one.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace DalsaBex.Web.SharePoint.Services
{
	public class SPLibraryFolder : SharePointEntityBase
	{
		/// <summary>
		/// Selects z:row elements at any depth; the z prefix must be bound in whatever namespace
		/// manager evaluates it.
		/// </summary>
		internal const string QueryXPath = "//z:row";
		
		private int m_ID;
		private string m_title;
		private string m_linkFilename;
		private string m_basename;
		private string m_uniqueId;
		private Uri m_url;
		private int m_level;

        private string m_strSiteUrl;
        private SPList m_parent;

        /// <summary>
        /// SiteUrl and the parent library are set before SetValues, which only assigns the ows_
        /// properties.
        /// </summary>
        internal SPLibraryFolder( string strSiteUrl, SPList documentLib, XmlNode nodeFolder )
		{
            m_parent = documentLib;
            m_strSiteUrl = strSiteUrl;
			SetValues( nodeFolder );
		}

		public int ows_ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public string ows_Title
		{
			get { return m_title; }
			set { m_title = value; }
		}

		public string ows_LinkFilename
		{
			get { return m_linkFilename; }
			set { m_linkFilename = value; }
		}

		public string ows_BaseName
		{
			get { return m_basename; }
			set { m_basename = value; }
		}

		public string ows_UniqueId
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
				// Setting the URL also recomputes ParentUrl, which IsSubFolderOf uses to build the
				// folder tree.
				m_parenturl = GetParentUrl( m_url );
			}
		}

		public Uri Url
		{
			get { return m_url; }
		}

		public int ows__Level
		{
			get { return m_level; }
			set { m_level = value; }
		}

        public string SiteUrl
        {
            get { return m_strSiteUrl; }
            set { m_strSiteUrl = value; }
        }
        
		public SPList ParentLibrary
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        public static bool IsFolderType( XmlNode itemnode )
		{
			XmlAttribute attr = itemnode.Attributes[ "ows_ContentType" ];
			if( attr == null )
				return false;
			// The comparison ignores case.
			return string.Compare( attr.InnerText, "Folder", true ) == 0;
		}

        private bool IsSubFolderOf( Uri parentUrl )
		{
			if( parentUrl == null )
				return false;
			return Path.IsUrlEqual( ParentUrl, parentUrl.AbsoluteUri );
		}
		
		public static List<SPLibraryFolder> GetSubFolders( Uri parentUrl, List<SPLibraryFolder> allfolders )
		{
			// A null list gives null, while a null parentUrl gives an empty list because no folder
			// matches it.
			if( allfolders == null )
				return null;
            return allfolders.FindAll( delegate( SPLibraryFolder folder ) { return folder.IsSubFolderOf( parentUrl ); } );
		}
	}
}
