/*
 * Base for SharePoint entities: SetValues copies attributes of a reply node into the public
 * properties of the same name, and GetParentUrl derives the parent URL that subclasses store in
 * m_parenturl.
 */
using System;
using System.IO;
using System.Xml;

namespace DalsaBex.Web.SharePoint.Services
{
	public class SharePointEntityBase
	{
		protected string	m_parenturl;

		internal string		ParentUrl
		{
			get { return m_parenturl; }
		}

		/// <summary>
		/// Only public properties are visited, and attribute names must match property names
		/// exactly. Only string, int, Guid and Uri properties are set; a bad int, Guid or Uri value
		/// throws and stops the fill.
		/// </summary>
		internal void SetValues( XmlNode enititynode )
		{
			XmlAttribute attr;
			System.Reflection.PropertyInfo[] properties = GetType().GetProperties();
			string strValue;
			foreach( System.Reflection.PropertyInfo pi in properties )
			{
				attr = enititynode.Attributes[pi.Name];
				if( attr != null )
				{
					strValue = attr.InnerText;

					if( pi.PropertyType == typeof( string ) )
					{
						pi.SetValue( this, strValue, null );
					}
					else if( pi.PropertyType == typeof( int ) )
					{
						pi.SetValue( this, Convert.ToInt32( strValue ), null );
					}
					else if( pi.PropertyType == typeof( Guid ) )
					{
						pi.SetValue( this, new Guid( strValue ), null );
					}
					else if( pi.PropertyType == typeof( Uri ) )
					{
						pi.SetValue( this, new Uri( strValue ), null );
					}
				}
			}
		}
		
		protected static string GetParentUrl( Uri url )
		{
			if( url == null || string.IsNullOrEmpty( url.AbsolutePath ) || url.AbsolutePath.Length == 1 )
				return null;

			// URLs are separated by '/', which the alternate directory separator is only on Windows.
			string strUrl = url.AbsoluteUri.TrimEnd( '/' );

			int level = strUrl.LastIndexOf( '/' );
			if( level == 0 )
				return null;
			strUrl = strUrl.Substring( 0, level + 1 );

			return strUrl;
		}
	}
}
