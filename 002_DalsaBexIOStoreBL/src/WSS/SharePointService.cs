using System;
using System.Net;
using System.IO;
using System.Security;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.XPath;

using DalsaBex.IO.Store.Wss;
using DalsaBex.Forms.ErrorMgmt;
using System.Collections.Generic;
using System.Reflection;
using DalsaBex.IO.Store.Properties;

namespace DalsaBex.IO.Store.BL.WSS
{
	/// <summary>
	/// Summary description for SharePointService.
	/// </summary>
	internal class SharePointService
	{
		/// <summary>
		/// Endpoint for the Webs and Files proxies; it can be replaced through ServerUrl, and later
		/// calls use the new value.
		/// </summary>
		private string m_strServerUrl;
		/// <summary>
		/// Handed to every proxy this class constructs.
		/// </summary>
		private CredentialManager m_creds;

		private const string SharePointNamespacePrefix		= "sp";
		private const string SharePointNamespaceURI			= "http://schemas.microsoft.com/sharepoint/soap/";

		private const string ListItemsNamespacePrefix		= "z";
		/// <summary>
		/// Namespace of the z:row elements in list-item replies, bound to the "z" prefix in
		/// RunXPathQuery.
		/// </summary>
		private const string ListItemsNamespaceURI			= "#RowsetSchema";
        
		private const string PictureLibrariesNamespacePrefix = "y";
		private const string PictureLibrariesNamespaceURI = "http://schemas.microsoft.com/sharepoint/soap/ois/";
        
		private const string WebPartsNamespacePrefix		= "w";
		private const string WebPartsNamespaceURI			= "http://schemas.microsoft.com/WebPart/v2";

		private const string DirectoryNamespacePrefix		= "d";
		private const string DirectoryNamespaceURI			= "http://schemas.microsoft.com/sharepoint/soap/directory/";

		/// <summary>
		/// A null or empty URL returns before either field is assigned, so the credentials passed
		/// in are dropped as well.
		/// </summary>
		internal SharePointService( string strServerUrl, CredentialManager creds )
		{
			if( string.IsNullOrEmpty( strServerUrl ) )
				return;

			m_strServerUrl	= strServerUrl;
			m_creds			= creds;
		}

		internal string ServerUrl
		{
			get { return m_strServerUrl; }
			set { m_strServerUrl = value; }
		}

		internal CredentialManager Credentials
		{
			get { return m_creds; }
		}

		/// <summary>
		/// Holds no resources; proxies are created inside each call.
		/// </summary>
		public void Dispose() 
		{
		}

		internal List<Web> GetWeb( string uriWeb )
		{
			List<Web> webs = new List<Web>();
			if( string.IsNullOrEmpty( uriWeb ) )
				return webs;
			try
			{
				XmlNode webNode;
				Webs webService;

				webService = new Webs( m_strServerUrl, m_creds );
				uriWeb = uriWeb.TrimEnd('/');
				webNode = webService.GetWeb( uriWeb );

				foreach( XmlNode nd in RunXPathQuery( webNode, "//sp:Web" ) )
				{
					webs.Add( new Web( nd ) );
				}
			}
			catch( WebException wex )
			{
				// Only 401 Unauthorized and 403 Forbidden are rethrown; other web errors,
				// including those without an HTTP response, fall through to return the list as
				// built so far.
				HttpWebResponse hwr = wex.Response as HttpWebResponse;
				if( hwr != null && ( hwr.StatusCode == HttpStatusCode.Unauthorized || hwr.StatusCode == HttpStatusCode.Forbidden ) )
					throw;
				MethodBase.GetCurrentMethod();
			}
			catch( Exception )
			{
				// Any other failure is swallowed and the caller gets an empty list, the same result as
				// an empty URL.
				MethodBase.GetCurrentMethod();
			}
			return webs;
		}

		/// <summary>
		/// Lists the webs directly under siteUrl with GetWebCollection. Only WebException is
		/// caught; any other exception propagates after the proxy is disposed in the finally block.
		/// </summary>
		internal List<Web> WebsGetSubWebCollection( Uri siteUrl )
		{
			Web web;
			List<Web> webs = new List<Web>();
			Webs webService = new Webs( siteUrl.AbsoluteUri, m_creds );
			if( webService == null )
				return null;
			try
			{
                XmlNode webNode = webService.GetWebCollection();
				foreach( XmlNode nd in RunXPathQuery( webNode, "//sp:Web" ) )
				{
					web = new Web( nd );
					if( web != null )
						webs.Add( web );
				}
			}
			catch( WebException )
			{
				MethodBase.GetCurrentMethod();
			}
			finally
			{
				webService.Dispose();
			}
			return webs;
		}

		/// <summary>
		/// Completion half of the asynchronous pair; AsyncState must be the Webs proxy that the
		/// Begin overload passed, otherwise null is returned. The list comes from a fresh
		/// synchronous GetWeb call on m_strServerUrl, not from the asynchronous reply.
		/// </summary>
		internal List<Web> WebsGetAllSubWebCollection( IAsyncResult asyncResult )
		{
			List<Web> allwebs = new List<Web>();

			Webs webService;

			webService = asyncResult.AsyncState as Webs;
			if( webService == null )
				return null;

			try
			{
				allwebs.AddRange( GetWeb( m_strServerUrl ) );
			}
			catch( WebException wex )
			{
				// GetWeb already lets only 401/403 WebExceptions out, and they are rethrown again
				// here; any other WebException is reported through Errors.Report before the list
				// is returned.
				HttpWebResponse hwr = (HttpWebResponse)( wex.Response );
				if( hwr != null )
				{
					switch( hwr.StatusCode )
					{
						case HttpStatusCode.Unauthorized:
						case HttpStatusCode.Forbidden:
							throw;
					}
				}
				Errors.Report( Resources.WebServiceFailedString, wex );
			}
			catch( Exception )
			{
				MethodBase.GetCurrentMethod();
			}
			return allwebs;
		}

		/// <summary>
		/// Starts BeginGetWebCollection with the proxy itself as the state object, which is what
		/// the IAsyncResult overload reads back from AsyncState. The proxy is not disposed here
		/// because the pending call still uses it.
		/// </summary>
		internal void WebsGetAllSubWebCollection( AsyncCallback CallBackMethod )
		{
			Webs webService;

			webService = new Webs( m_strServerUrl, m_creds );
			if( webService == null )
				return;

			try
			{
				AsyncCallback callback = new AsyncCallback( CallBackMethod.Invoke );
				webService.BeginGetWebCollection( callback, webService );
			}
			catch( Exception )
			{
				MethodBase.GetCurrentMethod();
			}
		}

		/// <summary>
		/// Returns one SPList per sp:List element, each tagged with strSiteUrl. Only WebException
		/// is caught.
		/// </summary>
		internal List<SPList> ListsGetListCollection( string strSiteUrl )
		{
			List<SPList> lists = new List<SPList>();
			Lists listService = new Lists( strSiteUrl, m_creds );

			try
			{
				XmlNode listNode = listService.GetListCollection();
				foreach( XmlNode nd in RunXPathQuery( listNode, "//sp:List" ) )
				{
					lists.Add( new SPList( strSiteUrl, nd ) );
				}
				listService.Dispose();
			}
			catch( WebException )
			{
				MethodBase.GetCurrentMethod();
			}
            finally
			{
				listService.Dispose();
			}
			return lists;
		}

		/// <summary>
		/// QueryForFolders asks for rows whose ContentType is Folder, and IsFileType filters the
		/// rows again. The second check matters because the SoapException fallback in
		/// QueryForFolders sends no Where clause and gets back every item.
		/// </summary>
		internal List<SPLibraryFolder> ListsGetLibraryFolders( string strSiteUrl, SPList library )
		{
			List<SPLibraryFolder> results = new List<SPLibraryFolder>();
			try
			{
				XmlNode	Results = QueryForFolders( strSiteUrl, library.Title );
				
				foreach( XmlNode node in RunXPathQuery( Results, "//z:row" ) )
				{
					if( !SPListItem.IsFileType( node ) )
						results.Add( new SPLibraryFolder( strSiteUrl, library, node ) );
				}
			}
			catch( Exception )
			{
				MethodBase.GetCurrentMethod();
			}
			return results;
		}

		/// <summary>
		/// Compares only ows_BaseName, case-sensitively and not by path, so when several folders
		/// share a name the first one in reply order is returned. Returns null when no folder
		/// matches or the listing fails.
		/// </summary>
		internal SPLibraryFolder ListsGetLibraryFolder( string strSiteUrl, SPList library, string folder )
		{
			SPLibraryFolder spFolder = null;
			
			try
			{
				List<SPLibraryFolder> spFolders = ListsGetLibraryFolders( strSiteUrl, library );
				foreach( SPLibraryFolder item in spFolders )
				{
					if( item.ows_BaseName == folder )
					{
						return item;
					}
				}
			}
			catch( Exception )
			{
				MethodBase.GetCurrentMethod();
			}

			return spFolder;
		}

		public SPLibraryFolder DwsCreateFolder( SPLibraryFolder parentFolder, string folder )
		{
			string strSiteUrl = Uri.UnescapeDataString( parentFolder.SiteUrl );
			string strFolderUrl = Path.Combine( Uri.UnescapeDataString( parentFolder.Url.AbsoluteUri ),  folder );
			strFolderUrl = strFolderUrl.Replace( strSiteUrl, string.Empty );
			strFolderUrl = strFolderUrl.TrimStart('/');

			// The private overload throws on a transport failure or a Dws error reply, so those
			// errors reach the caller before any lookup runs; errors from the lookup below are
			// swallowed.
			DwsCreateFolder( strSiteUrl, strFolderUrl );

			SPLibraryFolder spFolder = null;
			try
			{
				spFolder = ListsGetLibraryFolder( strSiteUrl, parentFolder.ParentLibrary, folder );
				if( spFolder == null )
				{
					XmlNode folderNode = BuildFolderNode( folder, Path.Combine( strSiteUrl, strFolderUrl ) );
					spFolder = new SPLibraryFolder( strSiteUrl, parentFolder.ParentLibrary, folderNode );
				}
			}
			catch( Exception )
			{
			}
			return spFolder;
		}

		/// <summary>
		/// Same steps as the folder overload, except that the parent is the library root.
		/// </summary>
		public SPLibraryFolder DwsCreateFolder( SPList parentLibrary, string folder )
		{
			string strSiteUrl = Uri.UnescapeDataString( parentLibrary.SiteUrl );
			string strFolderUrl = Path.Combine( Uri.UnescapeDataString( parentLibrary.Url.AbsoluteUri ), folder );
			strFolderUrl = strFolderUrl.Replace( strSiteUrl, string.Empty );
			strFolderUrl = strFolderUrl.TrimStart('/');

			DwsCreateFolder( strSiteUrl, strFolderUrl );

			SPLibraryFolder spFolder = null;
			try
			{
				spFolder = ListsGetLibraryFolder( strSiteUrl, parentLibrary, folder );
				if( spFolder == null )
				{
					XmlNode folderNode = BuildFolderNode( folder, Path.Combine( strSiteUrl, strFolderUrl ) );
					spFolder = new SPLibraryFolder( strSiteUrl, parentLibrary, folderNode );
				}
			}
			catch( Exception )
			{
			}
			return spFolder;
		}

		/// <summary>
		/// Sends a one-method CAML Batch that deletes the item, identified by ows_ID and by its
		/// encoded URL as FileRef, to UpdateListItems on the parent library's title.
		/// OnError="Continue" asks the server to go on past per-method errors. Exceptions dispose
		/// the proxy and are rethrown.
		/// </summary>
		public void ListsDeleteFile( SPListItem file )
		{
			Lists listService = new Lists( file.SiteUrl, m_creds );

			try
			{
				StringBuilder dElBatchMethod = new StringBuilder();
				dElBatchMethod.Append( "<Method ID=\"1\" Cmd=\"Delete\">" );
				dElBatchMethod.Append( string.Format( "<Field Name=\"ID\">{0}</Field>", file.ows_ID ) );
				dElBatchMethod.Append( string.Format( "<Field Name=\"FileRef\">{0}</Field>", file.ows_EncodedAbsUrl ) );
				dElBatchMethod.Append( "</Method>" );

				XmlDocument batch = new XmlDocument();
				XmlElement elBatch = batch.CreateElement( "Batch" );
				elBatch.SetAttribute( "OnError", "Continue" );
				elBatch.SetAttribute( "PreCalc", "TRUE" );
				elBatch.SetAttribute( "ListVersion", "0" );
				elBatch.SetAttribute( "ViewName", "" );
				elBatch.InnerXml = dElBatchMethod.ToString();

				listService.UpdateListItems( file.ParentLibrary.Title, elBatch );
			}
			catch( Exception ex )
			{
				MethodBase.GetCurrentMethod();
				listService.Dispose();
				throw ex;
			}
		}

		/// <summary>
		/// folder must be an SPLibraryFolder or an SPList; any other object leaves Results null,
		/// the cast at 346 throws, and the caller gets an empty list. A row is kept only when its
		/// parent directory matches the container URL, so items in subfolders are dropped. A null
		/// container URL keeps every row.
		/// </summary>
		internal List<SPListItem> ListGetFiles( object folder )
		{
			List<SPListItem> files = new List<SPListItem>();
			XmlNode Results = null;
			try
			{
				if( folder is SPLibraryFolder )
				{
					Results = QueryForFiles( folder as SPLibraryFolder );
				}
				else if( folder is SPList )
				{
					Results = QueryForFiles( folder as SPList );
				}
				
				string folderUrl = folder is SPLibraryFolder ? ( (SPLibraryFolder)folder ).SiteUrl : ( (SPList)folder ).SiteUrl;
				Uri url = folder is SPLibraryFolder ? ( (SPLibraryFolder)folder ).ows_EncodedAbsUrl : ( (SPList)folder ).Url;
				SPList library = folder is SPLibraryFolder ? ( (SPLibraryFolder)folder ).ParentLibrary : (SPList)folder;
				string refFileUrl;
				if( Results != null )
				{
					foreach( XmlNode node in RunXPathQuery( Results, "//z:row" ) )
					{
						try
						{
							// A row whose ows_EncodedAbsUrl is missing or malformed throws here
							// and is skipped by the inner catch; the loop goes on to the next row.
							refFileUrl = Path.GetDirectoryName( node.Attributes[ "ows_EncodedAbsUrl" ].InnerText );
							refFileUrl = Uri.EscapeUriString( refFileUrl );
							if( url == null || Path.IsUrlEqual( url.AbsoluteUri, refFileUrl ) )
								files.Add( new SPListItem( folderUrl, node ) { ParentLibrary = library } );
						}
						catch( Exception )
						{
							MethodBase.GetCurrentMethod();
						}
					}
				}
			}
			catch( Exception )
			{
				MethodBase.GetCurrentMethod();
			}
			return files;
		}

		/// <summary>
		/// On success returns the SiteData result code with strSite and strWeb filled. Cancellation
		/// and 404 Not Found propagate; every other failure returns 1.
		/// </summary>
		public uint SiteDataGetSiteAndWeb( string strUrl, out string strSite, out string strWeb )
		{
			strSite = strWeb = null;
			try
			{
				DalsaBex.IO.Store.Wss.SiteData siteData = new DalsaBex.IO.Store.Wss.SiteData( strUrl, m_creds );
				uint res = siteData.GetSiteAndWeb( strUrl, out strSite, out strWeb );
				return res;
			}
			catch( OperationCanceledException )
			{
				throw;
			}
			catch( WebException wex )
			{
				HttpWebResponse hwr = (HttpWebResponse)( wex.Response );
				if( hwr != null )
				{
					switch( hwr.StatusCode )
					{
						case HttpStatusCode.NotFound:
							throw;
					}
				}
			}
			catch( Exception )
			{
				MethodBase.GetCurrentMethod();
			}

			return 1;
		}

		/// <summary>
		/// The check-in, check-out and undo methods all call the Files service at m_strServerUrl,
		/// whatever site the file lives on. An empty URL does nothing, and service errors
		/// propagate.
		/// </summary>
		public void CheckInFile( string strFileUrl )
		{
			if( string.IsNullOrEmpty( strFileUrl ) )
				return;

			Files fileSvc = new Files( m_strServerUrl, m_creds );
			fileSvc.CheckInFile( strFileUrl );
		}

		public void CheckOutFile( string strFileUrl )
		{
			if( string.IsNullOrEmpty( strFileUrl ) )
				return;

			Files fileSvc = new Files( m_strServerUrl, m_creds );
			fileSvc.CheckOutFile( strFileUrl );
		}

		internal void UndoCheckOut( string strFileUrl )
		{
			if( string.IsNullOrEmpty( strFileUrl ) )
				return;

			Files fileSvc = new Files( m_strServerUrl, m_creds );
			fileSvc.UndoCheckOut( strFileUrl );
		}

		/// <summary>
		/// Returns only true; every failure becomes an exception. A transport error is rethrown
		/// after the proxy is disposed, and an error reply, or an empty one, is thrown with
		/// FormatDwsError's text.
		/// </summary>
		private bool DwsCreateFolder( string strSiteUrl, string folderUrl )
		{
			string Result = null;
			Dws dws = new Dws( strSiteUrl, m_creds );

			try
			{
				Result = dws.CreateFolder( folderUrl );
			}
			catch( Exception ex )
			{
				MethodBase.GetCurrentMethod();
				dws.Dispose();
				throw ex;
			}

			if( IsDwsErrorResult( Result ) )
				throw new Exception( FormatDwsError( Result ) );
            
			dws.Dispose();
			return true;
		}

		/// <summary>
		/// Requests every item whose ContentType is Folder, with &lt;Folder&gt;*&lt;/Folder&gt; as
		/// the query option and five view fields. If the server rejects this with a SoapException,
		/// the request is repeated without Query and QueryOptions, which returns items unfiltered.
		/// Any other failure returns null.
		/// </summary>
		protected XmlNode QueryForFolders( string strSiteUrl, string library )
		{
			StringBuilder sb = new StringBuilder();
			XmlDocument XmlDoc;
			XmlNode Query, QueryOptions, ViewFields;
			XmlNode Results = null;
			Lists list = new Lists( strSiteUrl, m_creds );

			XmlDoc = new XmlDocument();
			Query = XmlDoc.CreateNode( XmlNodeType.Element, "Query", "" );
			Query.InnerXml = GetFolderQuery();

			ViewFields = XmlDoc.CreateNode( XmlNodeType.Element, "ViewFields", "" );
			sb.Append( "<FieldRef Name='EncodedAbsUrl' />" );
			sb.Append( "<FieldRef Name='Title' />" );
			sb.Append( "<FieldRef Name='LinkFilename' />" );
			sb.Append( "<FieldRef Name='BaseName' />" );
			sb.Append( "<FieldRef Name='ContentType' />" );
			ViewFields.InnerXml = sb.ToString();

			try
			{
				QueryOptions = XmlDoc.CreateNode( XmlNodeType.Element, "QueryOptions", "" );
				string folder = "*";
				QueryOptions.InnerXml = string.Format( "<Folder>{0}</Folder>", folder );
				Results = list.GetListItems( library, string.Empty, Query, ViewFields, string.Empty, QueryOptions );
				list.Dispose();
			}
			catch( SoapException )
			{
				try
				{
					Results = list.GetListItems( library, string.Empty, null, ViewFields, string.Empty, null );
				}
				catch( Exception )
				{
					MethodBase.GetCurrentMethod();
				}
			}
			catch( Exception )
			{
				MethodBase.GetCurrentMethod();
			}
			finally
			{
				list.Dispose();
			}
			return Results;
		}

		/// <summary>
		/// Limits the query to the folder's ows_BaseName through QueryOptions.
		/// </summary>
		private XmlNode QueryForFiles( SPLibraryFolder folder )
		{
			return QueryForFiles( folder.SiteUrl, folder.ParentLibrary.Title, folder.ows_BaseName );
		}

		/// <summary>
		/// Passes a null folder, so no QueryOptions is sent and the server's default scope for the
		/// library applies.
		/// </summary>
		private XmlNode QueryForFiles( SPList sPList )
		{
			return QueryForFiles( sPList.SiteUrl, sPList.Title, null );
		}

		/// <summary>
		/// Requests items whose ContentType is not Folder. The folder name is XML-escaped before it
		/// goes into QueryOptions, so "A&amp;B" is sent as "A&amp;amp;B". A SoapException triggers
		/// the same unfiltered retry as QueryForFolders.
		/// </summary>
		private XmlNode QueryForFiles( string siteUrl, string libraryName, string folder )
		{
			StringBuilder sb = new StringBuilder();
			XmlDocument XmlDoc;
			XmlNode Query, 
				QueryOptions = null, 
				ViewFields;
			XmlNode Results = null;
			Lists list = new Lists( siteUrl, m_creds );

			XmlDoc = new XmlDocument();
			Query = XmlDoc.CreateNode( XmlNodeType.Element, "Query", "" );
			Query.InnerXml = GetFileQuery();

			ViewFields = XmlDoc.CreateNode( XmlNodeType.Element, "ViewFields", "" );
			sb.Append( "<FieldRef Name='EncodedAbsUrl' />" );
			sb.Append( "<FieldRef Name='Title' />" );
			sb.Append( "<FieldRef Name='LinkFilename' />" );
			sb.Append( "<FieldRef Name='BaseName' />" );
			sb.Append( "<FieldRef Name='ContentType' />" );
			ViewFields.InnerXml = sb.ToString();

			try //files
			{
				if( !string.IsNullOrEmpty( folder ) )
				{
					QueryOptions = XmlDoc.CreateNode( XmlNodeType.Element, "QueryOptions", "" );
					QueryOptions.InnerXml = string.Format( "<Folder>{0}</Folder>", SecurityElement.Escape( folder ) );
				}
				Results = list.GetListItems( libraryName, string.Empty, Query, ViewFields, string.Empty, QueryOptions );
			}
			catch( SoapException )
			{
				try
				{
					Results = list.GetListItems( libraryName, string.Empty, null, ViewFields, string.Empty, null );
				}
				catch( Exception )
				{
					MethodBase.GetCurrentMethod();
				}
			}
			catch( Exception )
			{
				MethodBase.GetCurrentMethod();
			}
			finally
			{
				list.Dispose();
			}
			return Results;
		}

		/// <summary>
		/// Reparses the node's OuterXml into a new document so that the namespace manager shares
		/// that document's NameTable. A null node returns null, so callers that loop over the
		/// result directly need a non-null reply.
		/// </summary>
		protected XmlNodeList RunXPathQuery( XmlNode XmlNodeToQuery, string XPathQuery )
		{
			if( XmlNodeToQuery == null )
				return null;

			XmlDocument XmlDoc = new XmlDocument();
			XmlDoc.LoadXml( XmlNodeToQuery.OuterXml );
			XmlNamespaceManager nsmgr = new XmlNamespaceManager( XmlDoc.NameTable );
			nsmgr.AddNamespace( SharePointNamespacePrefix, SharePointNamespaceURI );
			nsmgr.AddNamespace( ListItemsNamespacePrefix, ListItemsNamespaceURI );
			nsmgr.AddNamespace( PictureLibrariesNamespacePrefix, PictureLibrariesNamespaceURI );
			nsmgr.AddNamespace( WebPartsNamespacePrefix, WebPartsNamespaceURI );
			nsmgr.AddNamespace( DirectoryNamespacePrefix, DirectoryNamespaceURI );

			return XmlDoc.SelectNodes( XPathQuery, nsmgr );
		}

		/// <summary>
		/// CAML condition: ContentType equals "Folder".
		/// </summary>
		private string GetFolderQuery()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append( "<Where>" );
			sb.Append( "<Eq><FieldRef Name=\"ContentType\" /><Value Type=\"Text\">Folder</Value></Eq>" );
			sb.Append( "</Where>" );
			return sb.ToString();
		}

		/// <summary>
		/// CAML condition: ContentType is not "Folder", the complement of GetFolderQuery.
		/// </summary>
		private string GetFileQuery()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append( "<Where>" );
			sb.Append( "<Neq><FieldRef Name=\"ContentType\" /><Value Type=\"Text\">Folder</Value></Neq>" );
			sb.Append( "</Where>" );
			return sb.ToString();
		}

		/// <summary>
		/// Removes the site URL from the unescaped URL as DwsCreateFolder does, but without
		/// TrimStart, so the result keeps its leading slash.
		/// </summary>
		private string GetSiteRelativeUrl( string strSiteUrl, Uri url )
		{
			string strFolderUrl = Uri.UnescapeDataString( url.AbsoluteUri );
			strFolderUrl = strFolderUrl.Replace( strSiteUrl, string.Empty );
			return strFolderUrl;
		}

		/// <summary>
		/// Looks only at the first node read: if it is named Error, the reply is an error. A null
		/// or empty reply also counts as an error.
		/// </summary>
		private bool IsDwsErrorResult( string ResultFragment )
		{
			if( string.IsNullOrEmpty( ResultFragment ) )
				return true;
			
			StringReader sri = new StringReader( ResultFragment );
			XmlTextReader xtr = new XmlTextReader( sri );
            
			xtr.Read();
			if( xtr.Name == "Error" )
				return true;
		
			return false;
		}

		/// <summary>
		/// Expects a fragment shaped like &lt;Error ID="n"&gt;text&lt;/Error&gt;. The ID attribute
		/// is converted to an int, and a non-numeric ID throws FormatException. An empty fragment
		/// gets a fixed code and the text "Unspecified".
		/// </summary>
		private void ParseDwsErrorResult( string ErrorFragment, out int ErrorID, out string ErrorMsg )
		{
			if( string.IsNullOrEmpty( ErrorFragment ) )
			{
				ErrorID = -2147467259;
				ErrorMsg = "Unspecified";
				return;
			}
			
			StringReader sri = new StringReader( ErrorFragment );
			XmlTextReader xtr = new XmlTextReader( sri );
			
			xtr.Read();
			xtr.MoveToAttribute( "ID" );
			xtr.ReadAttributeValue();
			ErrorID = Convert.ToInt32( xtr.Value );
			ErrorMsg = xtr.ReadString();
		}

		/// <summary>
		/// Produces a three-line message whose second line is "Error number: " followed by the
		/// parsed ID.
		/// </summary>
		private string FormatDwsError( string result )
		{
			int iError = 0;
			string strError = "";
            
			ParseDwsErrorResult( result, out iError, out strError );
			return string.Format( "A document workspace error occurred.\r\nError number: {0}\r\nError description: {1}", iError.ToString(), strError );
		}

		private XmlNode BuildFolderNode( string folder, string folderUrl )
		{
			XmlDocument XmlDoc = new XmlDocument();
			XmlNode node = XmlDoc.CreateNode( XmlNodeType.Element, "z:row", ListItemsNamespaceURI );

			XmlAttribute id = XmlDoc.CreateAttribute( "ows_ID" );
			id.Value = "99";
			node.Attributes.Append( id );

			XmlAttribute level = XmlDoc.CreateAttribute( "ows__Level" );
			level.Value = "1";
			node.Attributes.Append( level );

			XmlAttribute title = XmlDoc.CreateAttribute( "ows_Title" );
			title.Value = "99";
			node.Attributes.Append( title );

			XmlAttribute linkFile = XmlDoc.CreateAttribute( "ows_LinkFilename" );
			linkFile.Value = folder;
			node.Attributes.Append( linkFile );

			XmlAttribute baseName = XmlDoc.CreateAttribute( "ows_BaseName" );
			baseName.Value = folder;
			node.Attributes.Append( baseName );

			XmlAttribute uniqueId = XmlDoc.CreateAttribute( "ows_UniqueId" );
			uniqueId.Value = string.Empty;
			node.Attributes.Append( uniqueId );

			XmlAttribute absUrl = XmlDoc.CreateAttribute( "ows_EncodedAbsUrl" );
			absUrl.Value = folderUrl;
			node.Attributes.Append( absUrl );
			return node;
		}
    }
}
