/*
 * Describes one list from a SharePoint list query node, filling its properties by reflection from
 * same-named attributes and then deriving its absolute URL. The stored SiteUrl is the unescaped
 * form of the site URL. The escaped original supplies the scheme and host for Url, which is the
 * server root joined with the default view path minus its /Forms/AllItems.aspx suffix.
 */
using System;
using System.Xml;

namespace DalsaBex.Web.SharePoint.Services
{
	public class SPList
	{
		internal const int DocumentLibraryServerTemplate	= 101;
		/// <summary>
		/// Selects sp:List elements at any depth; the sp prefix must be bound by the namespace
		/// manager that evaluates it.
		/// </summary>
		internal const string QueryXPath					= "//sp:List";

		public enum SPBaseType : int
		{
			GenericList		= 0,
			DocumentLibrary	= 1,
			DiscussionBoard = 3,
			Survey			= 4,
			Issue			= 5,
		}

		private Guid		m_gID;
		private string		m_title;
		private string		m_desc;
		private Guid		m_name;
		private SPBaseType	m_basetype;
		private string		m_defaultViewUrl;
		private string		m_webFullUrl;
		private int			m_servertemplate;

        private Uri         m_url;
        private string      m_strSiteUrl;

		/// <summary>
		/// This is the same attribute-to-property mapping as SetValues, extended to SPBaseType.
		/// Unknown numeric base types are stored without any check.
		/// </summary>
		internal SPList( string strSiteUrl, XmlNode listnode )
		{
			string strValue;
            XmlAttribute attr;
			System.Reflection.PropertyInfo[] properties = GetType().GetProperties();

            // Only string, int, SPBaseType and Guid properties are handled, so the Uri-typed Url
            // is skipped. A malformed number or GUID throws from Convert.ToInt32 or the Guid
            // constructor, and properties without a matching attribute keep their defaults.
            foreach( System.Reflection.PropertyInfo pi in properties )
            {
                attr = listnode.Attributes[ pi.Name ];
                if( attr != null )
                {
                    strValue = attr.InnerText;

					if( pi.PropertyType == typeof( string ) )
					{
						pi.SetValue( this, strValue, null );
					}
					else if( pi.PropertyType == typeof( SPBaseType ) || pi.PropertyType == typeof( int ) )
					{
						pi.SetValue( this, Convert.ToInt32( strValue ), null );
					}
					else if( pi.PropertyType == typeof( Guid ) )
					{
						pi.SetValue( this, new Guid( strValue ), null );
					}
				}
			}

			// The site URL is kept unescaped, to match the unescaped strings DwsCreateFolder
			// compares against with Replace.
			m_strSiteUrl = Uri.UnescapeDataString( strSiteUrl );
			UriBuilder ub = new UriBuilder( strSiteUrl );
			ub.Path = "/";
			// Needs a DefaultViewUrl attribute, or m_defaultViewUrl is null and this throws.
			// Example: /sites/a/Shared Documents/Forms/AllItems.aspx becomes /sites/a/Shared
			// Documents; a view URL without that exact, case-sensitive suffix is left unchanged.
			string strUrl = m_defaultViewUrl.Replace( "/Forms/AllItems.aspx", string.Empty );
			strUrl = Path.Combine( ub.Uri.ToString(), strUrl );
			m_url = new Uri( strUrl );
		}

		public Guid ID
		{
			get { return m_gID; }
			set { m_gID = value; }
		}
		
		public string Title
		{
			get { return m_title; }
			set { m_title = value; }
		}
		
		public string Description
		{
			get { return m_desc; }
			set { m_desc = value; }
		}
		
		public Guid Name
		{
			get { return m_name; }
			set { m_name = value; }
		}
		
		public SPBaseType BaseType
		{
			get { return m_basetype; }
			set { m_basetype = value; }
		}

		public string DefaultViewUrl
		{
			get { return m_defaultViewUrl; }
			set { m_defaultViewUrl = value; }
		}
		
		public string WebFullUrl
		{
			get { return m_webFullUrl; }
			set { m_webFullUrl = value; }
		}
		
		public int ServerTemplate
		{
			get { return m_servertemplate; }
			set { m_servertemplate = value; }
		}

        public Uri Url
        {
            get { return m_url; }
        }

        public string SiteUrl
        {
            get { return m_strSiteUrl; }
            set { m_strSiteUrl = value; }
        }
    }
}
