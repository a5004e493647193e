/*
 * Wraps the SharePoint SOAP services (Webs, Lists, Dws, Files, SiteData, QueryService and
 * Authentication) behind one object that holds a server URL and a CredentialManager. Most calls
 * create a proxy for their target URL, attach the static AuthenticationCookie container, send one
 * request, and turn the XML reply into Web, SPList, SPLibraryFolder or SPListItem objects by
 * running XPath through RunXPathQuery. Setting ServerUrl runs forms authentication, which may show
 * a credential dialog and then stores the cookie container that later proxies reuse. Most lookups
 * swallow errors and return an empty list or null. A few pass authorization, not-found or
 * cancellation errors on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;

using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Forms.Security;
using DalsaBex.Web.SharePoint.Services;

namespace  DalsaBex.Web.SharePoint
{
   public class SharePointService30
    {
        /// <summary>
        /// These prefix and URI pairs are registered by RunXPathQuery, so queries such as
        /// "//sp:Web" and "//z:row" match the namespaced nodes in service replies.
        /// </summary>
        private const string SharePointNamespacePrefix = "sp";
        private const string SharePointNamespaceURI = "http://schemas.microsoft.com/sharepoint/soap/";
        private const string ListItemsNamespacePrefix = "z";
        private const string ListItemsNamespaceURI = "#RowsetSchema";
        private const string PictureLibrariesNamespacePrefix = "y";
        private const string PictureLibrariesNamespaceURI = "http://schemas.microsoft.com/sharepoint/soap/ois/";
        private const string WebPartsNamespacePrefix = "w";
        private const string WebPartsNamespaceURI = "http://schemas.microsoft.com/WebPart/v2";
        private const string DirectoryNamespacePrefix = "d";
        private const string DirectoryNamespaceURI = "http://schemas.microsoft.com/sharepoint/soap/directory/";
        /// <summary>
        /// This URL is the default target for GetWeb, the async web collection calls, ListGetItem
        /// and the check-in and check-out calls. Other methods take their URL from arguments or
        /// from the SP objects passed in.
        /// </summary>
        private string _serverUrl;
        private readonly CredentialManager _creds;
       
        /// <summary>
        /// The field is static, so one container is shared by every instance and handed to every
        /// proxy created afterwards. It is assigned at the end of FormsAuthenticate or through the
        /// public setter.
        /// </summary>
        private static CookieContainer _authenticationCookie;
        /// <summary>
        /// A null or empty serverUrl leaves _serverUrl null. Unlike the ServerUrl setter, the
        /// constructor never runs forms authentication.
        /// </summary>
        public SharePointService30(string serverUrl,CredentialManager creds)
        {
            // The credentials are kept even without a url, for the url set later.
            _creds = creds;
            if (string.IsNullOrEmpty(serverUrl))
                return;
            _serverUrl = serverUrl;
        }

        public string ServerUrl
        {
            get { return _serverUrl; }
            // Assigning a value calls FormsAuthenticate for the new URL. That call can make
            // network requests and block on a credential dialog, and exceptions other than
            // SoapException from it reach the caller of the setter.
            set
            {
                _serverUrl = value;
                FormsAuthenticate(_serverUrl);
            }
        }

        public CredentialManager Credentials
        {
            get { return _creds; }
        }

        /// <summary>
        /// Replacing the container changes the cookies used by every proxy created afterwards by
        /// any instance.
        /// </summary>
        public static CookieContainer AuthenticationCookie
        {
            get { return _authenticationCookie; }
            set { _authenticationCookie = value; }
        }

        /// <summary>
        /// Disposes the <see cref="SharePointService30"/> instance.
        /// </summary>
        public void Dispose()
        {
            /* dispose here if you must */
        }

        #region "Lists Related Functions"

        /// <summary>
        /// retrieve all subwebs of a site 
        /// </summary>
        /// <param name="uriWeb">web from which all subwebs should be retrieved</param>
        /// <returns>a list of objects instanciating Web class</returns>
        public List<Services.Web> GetWeb(string uriWeb)
        {
            var lstWebCollection = new List<Services.Web>();
            // A null or empty uriWeb returns an empty list without contacting the server.
            if (string.IsNullOrEmpty(uriWeb))
                return lstWebCollection;
            try
            {
                XmlNode xmlNodeWebCollection;

                // The proxy is bound to _serverUrl, while uriWeb names the web being asked about.
                var webSrv = new Services.Webs(_serverUrl , _creds);
                
                if (AuthenticationCookie != null)
                    webSrv.CookieContainer  = AuthenticationCookie;

                uriWeb = uriWeb.TrimEnd('/');
                xmlNodeWebCollection = webSrv.GetWeb(uriWeb);
                // Each sp:Web node in the reply becomes one Services.Web. A null reply node makes
                // the enumeration throw, and the catch below then leaves the list empty.
                lstWebCollection.AddRange(from XmlNode matchingNode in RunXPathQuery(xmlNodeWebCollection, "//sp:Web")
                                          select new Services.Web(matchingNode));
            }
            catch (WebException wex)
            {
                // Authorization failures are rethrown, as in WebsGetAllSubWebCollection.
                var response = wex.Response as HttpWebResponse;
                // Any other status, a missing response, or a response that is not an
                // HttpWebResponse is swallowed. Whatever was already added to the list is
                // returned.
                if (response != null && (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden))
                    throw;
                MethodBase.GetCurrentMethod();
            }
            catch (Exception )
            {
                MethodBase.GetCurrentMethod();
            }
            return lstWebCollection;
        }

        ///<summary>
        ///</summary>
        ///<param name="siteUrl"></param>
        ///<returns></returns>
        public List<Services.Web> WebsGetSubWebCollection(Uri siteUrl)
        {
            // Unlike GetWeb, the proxy here is bound to siteUrl itself. A null siteUrl throws
            // before the try block.
            var lstWebCollection = new List<Services.Web>();
            Services.Web web;

            var webSrv = new  Services.Webs(siteUrl.AbsoluteUri, _creds);
            if (AuthenticationCookie != null)
                webSrv.CookieContainer = AuthenticationCookie;
            try
            {
                // Only WebException is swallowed and gives an empty list. Other exceptions
                // propagate, and the finally block disposes the proxy in every case.
                XmlNode xmlNodeWebCollection = webSrv.GetWebCollection();
                foreach (XmlNode matchingNode in RunXPathQuery(xmlNodeWebCollection, "//sp:Web"))
                {
                    web = new  Services.Web( matchingNode );
                    lstWebCollection.Add( web );
                }
            }
            catch (WebException )
            {
                MethodBase.GetCurrentMethod();
            }
            finally
            {
                webSrv.Dispose();
            }
            return lstWebCollection;
        }

        /// <summary>
        /// Completes the asynchronous retrieval of the webs collection started by
        /// <see cref="WebsGetAllSubWebCollection(AsyncCallback)"/>.
        /// </summary>
        /// <returns>collection web objects (url and ID only) for web start point</returns>
        /// <exception cref="Exception">Can be a WebException</exception>		
        public List<Services.Web> WebsGetAllSubWebCollection(IAsyncResult asyncResult)
        {
            var lstWebCollection = new List<Services.Web>();
            // Returns null when the async state is not the Webs proxy that the Begin overload
            // passes. An empty list means the state matched but nothing was found.
            if ( !(asyncResult.AsyncState is Services.Webs) )
                return null;
            try
            {
                // The pending BeginGetWebCollection result is not ended here. The collection is
                // fetched again synchronously through GetWeb on _serverUrl, which makes its own
                // request.
                lstWebCollection.AddRange(GetWeb(_serverUrl ));
            }
            catch (WebException wex)
            {
                // GetWeb rethrows only 401 and 403, and those are rethrown here as well. Any other
                // web error is reported through Errors.Report before the list is returned.
                var response = (HttpWebResponse)wex.Response;
                if (response != null)
                {
                    HttpStatusCode code = response.StatusCode;
                    if (code == HttpStatusCode.Unauthorized || code == HttpStatusCode.Forbidden)
                        throw;
                }
                Errors.Report( Properties.Resources.WebServiceFailedString, wex);
            }
            catch (Exception )
            {
                MethodBase.GetCurrentMethod();
            }
            return lstWebCollection;
        }

        /// <summary>
        /// Starts GetWebCollection asynchronously on _serverUrl and passes the proxy itself as the
        /// async state, which the IAsyncResult overload checks for. The proxy is not disposed here
        /// because the request is still pending. A failure to start is swallowed, so the callback
        /// is then never invoked.
        /// </summary>
        public void WebsGetAllSubWebCollection(AsyncCallback CallBackMethod)
        {
            var webSrv = new Services.Webs(_serverUrl, _creds);
            if (AuthenticationCookie != null)
                webSrv.CookieContainer = AuthenticationCookie;

            try
            {
                AsyncCallback asyncCallBack = CallBackMethod;
                webSrv.BeginGetWebCollection( asyncCallBack, webSrv);
            }
            catch (Exception )
            {
                MethodBase.GetCurrentMethod();
            }
        }

        /// <summary>
        /// Get the list collection of the strSiteUrl site.
        /// </summary>
        /// <param name="strSiteUrl">site url to retrieve the library from</param>
        /// <returns>colleciton of a SPList based objects if succesfull; empty otherwise</returns>
        public List<SPList> ListsGetListCollection(string strSiteUrl)
        {
            var lstFileMetaData = new List<SPList>();
            var listWebSrv = new Services.Lists(strSiteUrl, _creds);
            if (AuthenticationCookie != null)
                listWebSrv.CookieContainer = AuthenticationCookie;
            try
            {
                // Each sp:List node becomes an SPList tagged with strSiteUrl. A WebException
                // leaves the list empty, while other exceptions propagate after the finally block
                // disposes the proxy.
                XmlNode xmlNodeCollection = listWebSrv.GetListCollection();
                lstFileMetaData.AddRange(
                    from XmlNode matchingNode in RunXPathQuery(xmlNodeCollection, "//sp:List")
                    select new SPList( strSiteUrl, matchingNode ));
                listWebSrv.Dispose();
            }
            catch (WebException )
            {
                MethodBase.GetCurrentMethod();
            }
            finally
            {
                listWebSrv.Dispose();
            }
            return lstFileMetaData;
        }

        public List<SPLibraryFolder> ListsGetLibraryFolders(string strSiteUrl, SPList library)
        {
            var lstFolders = new List<SPLibraryFolder>();

            try
            {
                // Any failure, including a null library, leaves the list empty.
                XmlNode searchResult = QueryForFolders(strSiteUrl, library.Title);
                foreach (XmlNode matchingNode in RunXPathQuery(searchResult, "//z:row"))
                {
                    // This check matters when QueryForFolders falls back to its unfiltered query,
                    // because that query also returns file rows.
                    if(!SPListItem.IsFileType(  matchingNode ))
                    lstFolders.Add( new  SPLibraryFolder( strSiteUrl, library, matchingNode ));
                }
            }
            catch (Exception )
            {
                MethodBase.GetCurrentMethod();
            }
            return lstFolders;
        }

        internal SPLibraryFolder ListsGetLibraryFolder(string strSiteUrl, SPList library, string folder)
        {
            try
            {
                // The match uses ordinal, case-sensitive equality on ows_BaseName. The first
                // folder returned with that name wins, and null is returned when none match.
                return ListsGetLibraryFolders(strSiteUrl, library).FirstOrDefault(spfolder => spfolder.ows_BaseName == folder);
            }
            catch (Exception )
            {
                MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>
        /// Creates the folder through the Dws service, then looks it up in the parent library. If
        /// the lookup finds nothing, a row is built locally so the caller still receives an
        /// SPLibraryFolder.
        /// </summary>
        public SPLibraryFolder DwsCreateFolder(SPLibraryFolder parentFolder, string folder )
        {
            string strSiteUrl;
            string relFolderUrl;
            SPLibraryFolder libFolder=null;
            
            strSiteUrl = Uri.UnescapeDataString(parentFolder.SiteUrl);
            relFolderUrl = Path.Combine( Uri.UnescapeDataString(parentFolder.Url.AbsoluteUri), folder);
            relFolderUrl = relFolderUrl.Replace(strSiteUrl, string.Empty);
            relFolderUrl =  relFolderUrl.TrimStart('/');
            // Creation runs outside the try block, so a transport failure or a Dws error reply
            // propagates as an exception and no lookup is attempted.
            DwsCreateFolder(strSiteUrl, relFolderUrl);
            try
            {
                // An error in the lookup, or in building the fallback row, is swallowed and leaves
                // libFolder null.
                libFolder = ListsGetLibraryFolder( strSiteUrl, parentFolder.ParentLibrary,folder);
                if (libFolder == null)
                {
                    // The fallback row carries the folder name and an absolute URL made by
                    // combining the site URL with the relative path.
                    XmlNode xmlFolder = BuildFolderNode( folder, Path.Combine(strSiteUrl, relFolderUrl) ) ;
                    libFolder = new SPLibraryFolder( strSiteUrl, parentFolder.ParentLibrary, xmlFolder );
                }
            }
            catch (Exception)
            {
            }
            return libFolder;
        }

        /// <summary>
        /// Takes the same steps as the SPLibraryFolder overload, but the path is built from the
        /// library's own URL, so the new folder sits directly under the library.
        /// </summary>
        public SPLibraryFolder DwsCreateFolder(SPList parentLibrary, string folder )
        {
            string strSiteUrl=null;
            string relFolderUrl=null;
            SPLibraryFolder libFolder=null;

            strSiteUrl = Uri.UnescapeDataString(parentLibrary.SiteUrl);
            relFolderUrl = Path.Combine(Uri.UnescapeDataString(parentLibrary.Url.AbsoluteUri), folder);
            relFolderUrl = relFolderUrl.Replace(strSiteUrl, string.Empty);
            relFolderUrl = relFolderUrl.TrimStart('/');
            DwsCreateFolder(strSiteUrl, relFolderUrl);
            try
            {
                libFolder = ListsGetLibraryFolder(strSiteUrl, parentLibrary, folder);
                if (libFolder == null)
                {
                    XmlNode xmlFolder = BuildFolderNode(folder, Path.Combine(strSiteUrl, relFolderUrl));
                    libFolder = new SPLibraryFolder(strSiteUrl, parentLibrary, xmlFolder);
                }
            }
            catch (Exception)
            {
            }
            return libFolder;
        }

        /// <summary>
        /// Delete the file on the server.
        /// 
        /// * You should only pass files to this method, not folders.
        /// </summary>
        /// <param name="file">the list item of the file to delete</param>
        /// <exception cref="Exception"></exception>
        ///  <remarks>
        /// you need to put in command in a CAML Query string of this form:  
        /// &lt;Method ID='1' Cmd='Delete'&gt;
        /// 		&lt;Field Name='ID'&gt;1&lt;/Field&gt;
        /// 		&lt;Field Name='FileRef'&gt;http://yourntserver/Lists/CustomList/2_.000&lt;/Field&gt;
        /// &lt;/Method&gt;
        /// This method will load it into an XmlDocument and throw it to your UpdateListItems() call.
        /// </remarks>
        public  void ListsDeleteFile(SPListItem file)
        {
            // Sends a single Delete method in an UpdateListItems batch. The returned result node
            // is discarded, so only transport and SOAP failures reach the caller as exceptions.
            var listsWs = new  Services.Lists(file.SiteUrl, _creds);
            if (AuthenticationCookie != null)
                listsWs.CookieContainer = AuthenticationCookie;

            try
            {
                var strBuilder = new StringBuilder();
                strBuilder.Append("<Method ID=\"1\" Cmd=\"Delete\">");
                // The item is identified both by its numeric ows_ID and by its encoded absolute
                // URL as FileRef.
                strBuilder.Append(string.Format("<Field Name=\"ID\">{0}</Field>", file.ows_ID));
                strBuilder.Append(string.Format("<Field Name=\"FileRef\">{0}</Field>", file.ows_EncodedAbsUrl));
                strBuilder.Append("</Method>");

                var xmldoc = new XmlDocument();
                XmlElement batchElement = xmldoc.CreateElement("Batch");
                // With OnError set to Continue, the batch does not stop at a failing method.
                batchElement.SetAttribute("OnError", "Continue");
                batchElement.SetAttribute("PreCalc", "TRUE");
                batchElement.SetAttribute("ListVersion", "0");
                batchElement.SetAttribute("ViewName", "");
                batchElement.InnerXml = strBuilder.ToString();

                // Use the batch element to delete the list item from its library.
                listsWs.UpdateListItems(file.ParentLibrary.Title, batchElement);
            }
            catch (Exception err)
            {
                // On failure the proxy is disposed and the exception is passed on to the caller.
                MethodBase.GetCurrentMethod();
                listsWs.Dispose();
                throw err;
            }
        }

        /// <summary>
        /// Retrieves files in specified folder.
        /// </summary>
        /// <returns>the files found in the folder; empty if none are found or an error occurs.</returns>
        public List<SPListItem> ListGetFiles(object folder)
        {
            var lstSPFiles = new List<SPListItem>();
            XmlNode xmlFiles = null;

            try
            {
                // The argument must be an SPLibraryFolder or an SPList. Any other type, or null,
                // makes a cast or member access below throw, and the outer catch then returns an
                // empty list.
                if (folder is SPLibraryFolder)
                    xmlFiles = QueryForFiles(folder as SPLibraryFolder);
                else if (folder is SPList)
                    xmlFiles = QueryForFiles(folder as SPList);

                string siteUrl = (folder is SPLibraryFolder) ? ((SPLibraryFolder)folder).SiteUrl : ((SPList)folder).SiteUrl;
                SPList library = (folder is SPLibraryFolder) ? ((SPLibraryFolder)folder).ParentLibrary : (SPList)folder;
                // For a folder, the filter URL is the folder's encoded absolute URL; for a
                // library, it is the library URL. A null URL turns the directory filter off.
                Uri folderUrl =
                        (folder is SPLibraryFolder)
                            ? ((SPLibraryFolder)folder).ows_EncodedAbsUrl
                            : ((SPList)folder).Url;
                        
                if (xmlFiles != null)
                    
                    foreach (XmlNode matchingNode in RunXPathQuery(xmlFiles, "//z:row"))
                    {
                      
                        try
                        {
                            // The row's directory part is taken from its encoded absolute URL and
                            // escaped before being compared with folderUrl. This comparison is
                            // what restricts results to the folder, because the fallback query in
                            // QueryForFiles has no folder scope. A row that throws here is skipped
                            // on its own.
                            string strFileDir = Path.GetDirectoryName(matchingNode.Attributes["ows_EncodedAbsUrl"].InnerText);
                            strFileDir = Uri.EscapeUriString( strFileDir );
                            // ParentLibrary is set on each item so ListsDeleteFile can later find
                            // the list title.
                            if (folderUrl == null || Path.IsUrlEqual(folderUrl.AbsoluteUri, strFileDir))
                                lstSPFiles.Add(new SPListItem(siteUrl, matchingNode) { ParentLibrary = library });
                        }
                            
                        catch(Exception )
                        {
                            MethodBase.GetCurrentMethod();
                        }
                    }
            }
            catch (Exception )
            {
                MethodBase.GetCurrentMethod();
            }
            return lstSPFiles;
        }

        public SPListItem ListGetItem(string listname, int nItemId)
        {
            try
            {
                // The ID fragment is added to QueryOptions as raw XML.
                XmlNode xmlFiles = QueryForFiles(_serverUrl, listname, null, string.Format("<ows_ID>{0}</ows_ID>",nItemId ));

                string strListName = Uri.EscapeDataString(listname);
                if (xmlFiles != null)
                    foreach (XmlNode matchingNode in RunXPathQuery(xmlFiles, "//z:row"))
                    {
                        var spItem = new SPListItem(_serverUrl, matchingNode);
                        // Each returned row is checked against nItemId, and the first row whose
                        // ows_ID matches is returned. Null is returned when no row matches, when
                        // the reply is null, or on any error.
                        if (spItem.ows_ID == nItemId)
                            return spItem;
                    }
            }
            catch (Exception )
            {
                MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>
        /// Retrieves the site and web urls for the given url.
        /// A not found error (HTTP 404) is passed on to the caller; other errors are swallowed.
        /// </summary>
        /// <param name="strUrl"></param>
        /// <param name="strSite"></param>
        /// <param name="strWeb"></param>
        /// <returns></returns>
        public uint   SiteDataGetSiteAndWeb(string strUrl, out string strSite, out string strWeb)
        {
            // Both outputs are cleared first, so they are null after any swallowed failure.
            strSite = strWeb = null;
            try
            {
                var siteDataSrv = new  Services.SiteData(strUrl, _creds);
                if (AuthenticationCookie != null)
                    siteDataSrv.CookieContainer = AuthenticationCookie;
                // On success the service's own return value is passed through unchanged. Every
                // swallowed failure returns 1 with both outputs null.
                return siteDataSrv.GetSiteAndWeb(strUrl, out  strSite, out  strWeb);
            }
                
            catch (WebException webex)
            {
                var response = (HttpWebResponse)webex.Response;
                if (response != null)
                {
                    HttpStatusCode code = response.StatusCode;
                    if (code == HttpStatusCode.NotFound)
                        throw;
                }
            }
            catch( OperationCanceledException ){
                // OperationCanceledException is caught ahead of the general catch, so cancellation
                // is not swallowed.
                throw;
            }
            catch (Exception )
            {
                MethodBase.GetCurrentMethod();
            }

            return 1;
        }
        #endregion

        #region "Files Related Functions"
        /// <summary>
        /// Check in a document in a document library
        /// </summary>
        /// <param name="strFileUrl"></param>
        public void CheckInFile(string strFileUrl)
        {
            // Null or empty URLs are ignored. Otherwise the proxy always receives
            // AuthenticationCookie, even when it is null, and any error reaches the caller.
            if (string.IsNullOrEmpty(strFileUrl))
                return;
            var filesSrv = new Files(_serverUrl , _creds);
            filesSrv.CookieContainer = AuthenticationCookie;
            filesSrv.CheckInFile(strFileUrl);
        }

        /// <summary>
        /// Checkout a document in a document library
        /// </summary>
        /// <param name="strFileUrl"></param>
        public void CheckOutFile(string strFileUrl)
        {
            // Follows the same rules as CheckInFile: an empty URL is ignored and errors propagate.
            if (string.IsNullOrEmpty(strFileUrl))
                return;
            var filesSrv = new Files(_serverUrl , _creds);
            filesSrv.CookieContainer = AuthenticationCookie;
            filesSrv.CheckOutFile(strFileUrl);
        }

        /// <summary>
        /// this will undo the check out of a document in a document library
        /// </summary>
        /// <param name="strFileUrl"></param>
        public void UndoCheckOut(string strFileUrl)
        {
            // Follows the same rules as CheckInFile: an empty URL is ignored and errors propagate.
            if (string.IsNullOrEmpty(strFileUrl))
                return;
            var filesSrv = new Files( _serverUrl , _creds);
            filesSrv.CookieContainer = AuthenticationCookie;
            filesSrv.UndoCheckOut(strFileUrl);
        }
        #endregion

        public DataSet SearchSite(string strSiteUrl, string strQuery)
        {
            // Both arguments are required. An empty string counts as missing and raises
            // ArgumentNullException with no parameter name.
            if (string.IsNullOrEmpty(strSiteUrl) || string.IsNullOrEmpty(strQuery))
                throw new ArgumentNullException();
            try
            {
                // The Services.MOSS.QueryService is tried first. Status runs before QueryEx, so a
                // WebException from either call on this service switches to the basic
                // Services.QueryService below. Any other exception type propagates.
                var querySrv = new Services.MOSS.QueryService(strSiteUrl, _creds);
                if (AuthenticationCookie != null)
                    querySrv.CookieContainer = AuthenticationCookie;
                querySrv.Status();
                return querySrv.QueryEx(strQuery);
            }
                
            catch (WebException )
            {
                /* query probably not MOSS */
            }
            // Errors from the basic service are not caught and reach the caller.
            var simpleQuerySrv = new Services.QueryService(strSiteUrl, _creds) {CookieContainer = AuthenticationCookie };
            simpleQuerySrv.Status();
            return simpleQuerySrv.QueryEx(strQuery);
        }
        #region "Non Exposed Methods"
        /// <summary>
        /// Creates a folder in a document workspace.
        /// </summary>
        /// <remarks>
        ///  Dws depends on sharepoint portal server SP1 or later
        /// </remarks>
        /// <param name="strSiteUrl">url of site to create the folder at</param>
        /// <param name="folderUrl">the url of the folder (relative to strSiteUrl) to be created</param>
        /// <exception cref="Exception"></exception>
        private bool DwsCreateFolder(string strSiteUrl, string folderUrl)
        {
            // Returns true only when the Dws reply is a non-error fragment. An empty reply, or one
            // whose first node is an Error element, becomes an Exception carrying the parsed
            // number and message. A transport failure is rethrown after the proxy is disposed.
            string result=null;
            var dwsSrv = new Dws (strSiteUrl, _creds);
            if (AuthenticationCookie != null)
                dwsSrv.CookieContainer = AuthenticationCookie;
            try
            {
                result = dwsSrv.CreateFolder(folderUrl);
            }
            catch (Exception err)
            {
                MethodBase.GetCurrentMethod();
                dwsSrv.Dispose();
                throw err;
            }
            // The reply is checked outside the try block, so the Exception built from an error
            // reply is not wrapped or caught here.
            if (IsDwsErrorResult(result))
                throw new Exception(FormatDwsError(result));
            dwsSrv.Dispose();
            return true;
        }
        protected XmlNode QueryForFolders(string strSiteUrl, string library)
        {
            var queryFieldsBuilder = new StringBuilder();
            XmlNode searchResult = null;
            
            var lstWebSrv = new Services.Lists(strSiteUrl, _creds);
            if (AuthenticationCookie != null)
                lstWebSrv.CookieContainer = AuthenticationCookie;

            var xmlDocQuery = new XmlDocument();
            // The Where clause selects rows whose ContentType text equals Folder.
            XmlNode xmlNodeQuery = xmlDocQuery.CreateNode(XmlNodeType.Element, "Query", "");
            xmlNodeQuery.InnerXml = GetFolderQuery();

            XmlNode xmlNodeQueryFields = xmlDocQuery.CreateNode(XmlNodeType.Element, "ViewFields", "");
            // The ows_EncodedAbsUrl and ows_BaseName attributes read elsewhere in this class come
            // from the EncodedAbsUrl and BaseName fields requested here.
            queryFieldsBuilder.Append("<FieldRef Name='EncodedAbsUrl' />");
            queryFieldsBuilder.Append("<FieldRef Name='Title' />");
            queryFieldsBuilder.Append("<FieldRef Name='LinkFilename' />");
            queryFieldsBuilder.Append("<FieldRef Name='BaseName' />");
            queryFieldsBuilder.Append("<FieldRef Name='ContentType' />");
            xmlNodeQueryFields.InnerXml = queryFieldsBuilder.ToString();

            try
            {
                XmlNode xmlNodeQueryOptions = xmlDocQuery.CreateNode(XmlNodeType.Element, "QueryOptions", "");
                string folder = "*";
                // The Folder option is sent with the literal value "*".
                xmlNodeQueryOptions.InnerXml = string.Format("<Folder>{0}</Folder>", folder);
                searchResult = lstWebSrv.GetListItems(library, string.Empty, xmlNodeQuery, xmlNodeQueryFields,
                                                       string.Empty, xmlNodeQueryOptions);
                lstWebSrv.Dispose();
            }
                
            catch (SoapException )
            {
                /* assume sharepoint Foundation target wihout folder support*/
                try
                {
                    // The retry sends no Where filter and no options, so files come back too,
                    // which ListsGetLibraryFolders removes with IsFileType. If the retry fails,
                    // null is returned.
                    searchResult = lstWebSrv.GetListItems (library, string.Empty, null, xmlNodeQueryFields, string.Empty, null);
                }
                catch (Exception)
                {
                    MethodBase.GetCurrentMethod();
                }
            }
            catch (Exception )
            {
                MethodBase.GetCurrentMethod();
            }
            finally
            {
                lstWebSrv.Dispose();
            }
            // Null is returned after any failure other than a SoapException that the retry
            // recovers from.
            return searchResult;
        }
        /// <summary>
        /// Retrieves files in specified folder.
        /// </summary>
        /// <returns>the list items result node if successful; otherwise null.</returns>
        private XmlNode QueryForFiles(SPLibraryFolder  folder)
        {
            // The folder's base name, not its URL, is passed as the Folder query option.
            return QueryForFiles(folder.SiteUrl, folder.ParentLibrary.Title, folder.ows_BaseName, null);
        }
        private  XmlNode QueryForFiles(SPList  sPList  )
        {
            // No Folder option is sent, and ListGetFiles then filters the returned rows by the
            // library URL.
            return QueryForFiles(sPList.SiteUrl, sPList.Title, null,null );
        }
        private XmlNode QueryForFiles(string siteUrl, string libraryName, string folder, string queryopts)
        {
            var queryFieldsBuilder = new StringBuilder();
            XmlNode searchResult = null;
            XmlNode xmlNodeQueryOptions = null;

            
            var lstWebSrv = new Services.Lists(siteUrl, _creds);
            if (AuthenticationCookie != null)
                lstWebSrv.CookieContainer = AuthenticationCookie;

            var xmlDocQuery = new XmlDocument();
            XmlNode xmlNodeQuery = xmlDocQuery.CreateNode(XmlNodeType.Element, "Query", "");
            // The Where clause is the Neq counterpart of the folder query, so folder rows are
            // excluded.
            xmlNodeQuery.InnerXml = GetFileQuery();

            XmlNode xmlNodeQueryFields = xmlDocQuery.CreateNode(XmlNodeType.Element, "ViewFields", "");
            queryFieldsBuilder.Append("<FieldRef Name='EncodedAbsUrl' />");
            queryFieldsBuilder.Append("<FieldRef Name='Title' />");
            queryFieldsBuilder.Append("<FieldRef Name='LinkFilename' />");
            queryFieldsBuilder.Append("<FieldRef Name='BaseName' />");
            queryFieldsBuilder.Append("<FieldRef Name='ContentType' />");
            xmlNodeQueryFields.InnerXml = queryFieldsBuilder.ToString();

            try
            {
                // QueryOptions is created only when a folder or extra options are given; otherwise
                // null is sent. The folder name is XML-escaped, and queryopts is appended after it
                // as raw XML. Example: folder "A&B" with queryopts "<ows_ID>5</ows_ID>" gives
                // "<Folder>A&amp;B</Folder><ows_ID>5</ows_ID>".
                if (!string.IsNullOrEmpty(folder) ||
                    !string.IsNullOrEmpty(queryopts))
                {
                    
                    xmlNodeQueryOptions = xmlDocQuery.CreateNode(XmlNodeType.Element, "QueryOptions", "");
                    if (!string.IsNullOrEmpty(folder))
                        xmlNodeQueryOptions.InnerXml = string.Format("<Folder>{0}</Folder>", System.Security.SecurityElement.Escape(folder));
                    if (!string.IsNullOrEmpty(queryopts))
                        xmlNodeQueryOptions.InnerXml += queryopts; 
                }
                
                searchResult = lstWebSrv.GetListItems(libraryName, string.Empty, xmlNodeQuery, xmlNodeQueryFields,
                                                       string.Empty, xmlNodeQueryOptions);
            }
                
            catch (SoapException )
            {
                /* assume sharepoint Foundation target wihout folder support*/
                try
                {
                    // The fallback drops both the Neq filter and the options, so it can return
                    // folders and rows from any folder. ListGetFiles filters by URL and
                    // ListGetItem filters by ID afterwards.
                    searchResult = lstWebSrv.GetListItems(libraryName, string.Empty, null, xmlNodeQueryFields,
                                                           string.Empty, null);
                }
                catch (Exception )
                {
                    MethodBase.GetCurrentMethod();
                }
            }
            catch (Exception )
            {
                MethodBase.GetCurrentMethod();
            }
            finally
            {
                // The proxy is disposed whether the query succeeds, falls back or fails.
                lstWebSrv.Dispose();
            }
            return searchResult;
        }

        /// <summary>
        /// The node is copied into a new XmlDocument so the XPath runs from a document root. A null
        /// node returns null, and callers that enumerate that result then throw.
        /// </summary>
        protected XmlNodeList RunXPathQuery(XmlNode XmlNodeToQuery, string XPathQuery)
        {
            // Check to see if it a null object
            if (XmlNodeToQuery == null)
                  return (null);

            // Now we are going to create an XmlDocument and Select nodes off the document
            var xmlDoc = new XmlDocument();

            // Stick our nose into it
            xmlDoc.LoadXml(XmlNodeToQuery.OuterXml);

            // First lets set up a namespace manager
            // Discovered that the namespace manager then originally added the namespace 
            // to the doc but every node selection would then have to be prefixed with the sp: or it would return no nodes
            // We only need sp as this is the only place we will be searching from 
            // when we select the nodes form the return of our call
            var xmlNamespaceMgr = new XmlNamespaceManager(xmlDoc.NameTable);
            // All five prefixes are registered, so the one helper serves every service reply.
            // Queries in this class use sp for Webs and Lists replies and z for list item rows.
            xmlNamespaceMgr.AddNamespace(SharePointNamespacePrefix, SharePointNamespaceURI);
            xmlNamespaceMgr.AddNamespace(ListItemsNamespacePrefix, ListItemsNamespaceURI);
            xmlNamespaceMgr.AddNamespace(PictureLibrariesNamespacePrefix, PictureLibrariesNamespaceURI);
            xmlNamespaceMgr.AddNamespace(WebPartsNamespacePrefix, WebPartsNamespaceURI);
            xmlNamespaceMgr.AddNamespace(DirectoryNamespacePrefix, DirectoryNamespaceURI);   

            // Return our set of nodes; null of no nodes found
            return ( xmlDoc.SelectNodes( XPathQuery, xmlNamespaceMgr ));
        }

        /// <summary>
        /// Builds a CAML Where clause matching rows whose ContentType text equals Folder.
        /// </summary>
        private string GetFolderQuery()
        {
            var queryBuilder = new StringBuilder();
            queryBuilder.Append("<Where>");
            queryBuilder.Append("<Eq><FieldRef Name=\"ContentType\" /><Value Type=\"Text\">Folder</Value></Eq>");
            queryBuilder.Append("</Where>");
            return queryBuilder.ToString();
        }

        private string GetFileQuery()
        {
            var queryBuilder = new StringBuilder();
            queryBuilder.Append("<Where>");
            queryBuilder.Append("<Neq><FieldRef Name=\"ContentType\" /><Value Type=\"Text\">Folder</Value></Neq>");
            queryBuilder.Append("</Where>");
            return queryBuilder.ToString();
        }
        public string GetSiteRelativeUrl(string strSiteUrl, Uri url)
        {
            return Uri.UnescapeDataString(url.AbsoluteUri).Replace(strSiteUrl, string.Empty);
        }
        /// <summary>
        /// An empty reply counts as an error. Otherwise only the first node read is checked: a
        /// reply starting with an Error element is an error, and anything else is a success.
        /// </summary>
        private bool IsDwsErrorResult(string resultFragment)
        {
            if (string.IsNullOrEmpty(resultFragment))
                return true;
            var xtr = new XmlTextReader(new StringReader(resultFragment));
            xtr.Read();
            return xtr.Name == "Error";
        }

        private void ParseDwsErrorResult(string errorFragment, out int errorId, out string errorMsg)
        {
            // An empty fragment yields a fixed code with the message "Unspecified".
            if (string.IsNullOrEmpty(errorFragment))
            {
                errorId = unchecked(((int)0x80004005));
                errorMsg = "Unspecified";
                return;
            }
            var xtr = new XmlTextReader(new StringReader(errorFragment));
            xtr.Read();
            // The ID attribute of the first node is parsed as an int, so <Error ID="3"> gives
            // errorId 3. A missing or non-numeric ID makes Convert.ToInt32 throw FormatException.
            xtr.MoveToAttribute("ID");
            xtr.ReadAttributeValue();
            errorId = Convert.ToInt32(xtr.Value);
            errorMsg = xtr.ReadString();
        }

        private string FormatDwsError(string result)
        {
            int error = 0;
            string errorString = "";
            ParseDwsErrorResult(result, out error, out errorString);
            // The message has three lines: a fixed heading, the error number and the description.
            // It becomes the text of the Exception thrown by DwsCreateFolder.
            return string.Format(
                "A document workspace error occurred." +
                "\r\nError number: {0}" +
                "\r\nError description: {1}",
                error.ToString(),
                errorString);
        }
        
        /// <summary>
        /// Builds a z:row element in the list item namespace, shaped like a Lists query row, so an
        /// SPLibraryFolder can be built for a folder that the lookup did not return.
        /// ows_LinkFilename and ows_BaseName both take the folder name, ows_EncodedAbsUrl takes the
        /// given URL, and ows_UniqueId is empty. The other attributes carry fixed values.
        /// </summary>
        private XmlNode BuildFolderNode(string folder, string folderUrl)
        {
            var xmlDocQuery = new XmlDocument();
            XmlNode xmlNodeRow = xmlDocQuery.CreateNode(XmlNodeType.Element, "z:row", ListItemsNamespaceURI);
            XmlAttribute xmlAttribute = xmlDocQuery.CreateAttribute("ows_ID");
            xmlAttribute.Value = "99";
            xmlNodeRow.Attributes.Append(xmlAttribute);
            xmlAttribute = xmlDocQuery.CreateAttribute("ows__Level");
            xmlAttribute.Value = "1";
            xmlNodeRow.Attributes.Append(xmlAttribute);
            xmlAttribute = xmlDocQuery.CreateAttribute("ows_Title");
            xmlAttribute.Value = "99";
            xmlNodeRow.Attributes.Append(xmlAttribute);
            xmlAttribute = xmlDocQuery.CreateAttribute("ows_LinkFilename");
            xmlAttribute.Value = folder;
            xmlNodeRow.Attributes.Append(xmlAttribute);
            xmlAttribute = xmlDocQuery.CreateAttribute("ows_BaseName");
            xmlAttribute.Value = folder;
            xmlNodeRow.Attributes.Append(xmlAttribute);
            xmlAttribute = xmlDocQuery.CreateAttribute("ows_UniqueId");
            xmlAttribute.Value = string.Empty;
            xmlNodeRow.Attributes.Append(xmlAttribute);
            xmlAttribute = xmlDocQuery.CreateAttribute("ows_EncodedAbsUrl");
            xmlAttribute.Value = folderUrl;
            xmlNodeRow.Attributes.Append(xmlAttribute);
            return xmlNodeRow;
        }
        private void FormsAuthenticate(string uriWeb)
        {
            if (string.IsNullOrEmpty(uriWeb))
            return;
           
            // Nothing more is done when the shared container already holds a cookie for this URL.
            if (IsUrlFormsAuthenticated(uriWeb))
                return;

            // The existing shared container is reused when there is one, so a new login adds its
            // cookies alongside those already held.
            CookieContainer cookieContainer = (AuthenticationCookie == null)? new CookieContainer() : AuthenticationCookie;
            var authSrv = new Services.Authentication(uriWeb, _creds) { CookieContainer = cookieContainer };
            // Sites whose Authentication service reports any mode other than Forms return here
            // without a prompt. An exception from Mode reaches the ServerUrl setter.
            if (authSrv.Mode() != AuthenticationMode.Forms)
                return;
            
            try
            {
                // This login uses fixed arguments. A SoapException from it ends the method before
                // any dialog is shown, and other exceptions propagate.
                authSrv.Login("test", "only");
            }
                
            catch (SoapException )
            {
                return;
            }
            
            LoginResult result =null;
            var dlg = new CredentialDialog
            {
                TargetName = uriWeb,
                CaptionText = string.Format(Properties.Resources.CredentialCaptionFormatString, uriWeb),
                MessageText = string.Format(Properties.Resources.CredentialMessageFormatString, uriWeb)
            };

            LoginErrorCode code = LoginErrorCode.PasswordNotMatch;
            try
            {
                // The code starts as PasswordNotMatch, so the dialog shows at least once. A
                // mismatch shows it again, while any other result code, or closing the dialog
                // without OK, ends the loop.
                while (code == LoginErrorCode.PasswordNotMatch && dlg.Show(null) == DialogResult.OK)
                {
                    result = authSrv.Login(dlg.UserName, dlg.Password);
                    code = result.ErrorCode;
                }
            }
                    
            catch (SoapException )
            {
                MethodBase.GetCurrentMethod();
                return;
            }
            // The container is stored whenever the loop ends without a SoapException, including
            // after a cancelled dialog or an error code other than PasswordNotMatch. The proxy was
            // given this same container, so any cookie from a successful login is already in it.
            AuthenticationCookie = cookieContainer;
            return;
        }
        private bool IsUrlFormsAuthenticated(string url)
        {
            if (AuthenticationCookie == null)
                return false;
            // The URL must be absolute, or the Uri constructor throws. Any cookie the container
            // holds for the URL counts, whatever its name.
            var absUri = new Uri(url); 
            CookieCollection cookieCollection = AuthenticationCookie.GetCookies( absUri);
            return ( cookieCollection.Count > 0);
        }
        #endregion
    
    }
}
