/*
 * Represents a web built from an sp:Web node; setting Url also records the parent URL, which
 * GetSubWebs uses to pick the direct children out of a flat list, and FindWeb looks up a web by
 * URL.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace DalsaBex.Web.SharePoint.Services
{
	public class Web : SharePointEntityBase
	{
		internal const string QueryXPath = "//sp:Web";

		private string	m_title;
        private UriBuilder m_urlb;

		internal Web( XmlNode webnode )
		{
			SetValues( webnode );
		}

		public string Title
		{
			get { return m_title; }
			set { m_title = value; }
		}

		/// <summary>
		/// The setter runs during SetValues, and until it does, the Url and Path getters throw
		/// because m_urlb is null.
		/// </summary>
		public Uri Url
		{
			get { return m_urlb.Uri; }
			set
			{
				m_urlb = new UriBuilder( value );
				m_parenturl = GetParentUrl( m_urlb.Uri );
			}
		}

		public string Path
		{
			get
			{
				return m_urlb.Uri.AbsoluteUri;
			}
		}

		/// <summary>
		/// A null parent matches only a root web, whose path is "/" or empty. Otherwise the stored
		/// parent URL is compared with the candidate parent's absolute URI.
		/// </summary>
		private bool IsSubWebOf( Uri parentUrl )
		{
			if( parentUrl == null )
				return m_urlb.Path.Length < 2;
			
			return DalsaBex.Web.Path.IsUrlEqual( ParentUrl, parentUrl.AbsoluteUri );
		}

		/// <summary>
		/// Returns only the direct children of parentUrl, not deeper descendants; a null list
		/// returns null.
		/// </summary>
		public static List<Web> GetSubWebs( Uri parentUrl, List<Web> webs )
		{
			if( webs == null )
				return null;
			return webs.FindAll( delegate( Web web ) { return web.IsSubWebOf( parentUrl ); } );
		}

		/// <summary>
		/// Returns the first web whose URL matches, or null if none does; a null list throws.
		/// </summary>
		public static Web FindWeb( string strUrl, List<Web> webs )
		{
			return webs.Find( delegate( Web web ) { return DalsaBex.Web.Path.IsUrlEqual( web.Url.AbsoluteUri, strUrl ); } );
		}
	}
}
