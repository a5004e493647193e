/*
 * Wraps one SharePoint ClientContext and exposes webs, lists, folders, files, fields, users and
 * search through the client object model and the search query web services. Assigning ServerUrl
 * authenticates. It tries a claims-based context first and falls back to the credential manager's
 * credentials, then loads the root web so that a bad login fails at once. Nearly every other
 * method uses the shared Context: it queues Load or LoadQuery calls and sends them in one
 * ExecuteQuery round trip. Many read methods swallow errors and return null or an empty list,
 * while others let errors propagate. Search runs either through SearchExecutor, whose result
 * tables are split into one DataTable per library, or through QueryEx packets built from FQL or
 * SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using Microsoft.SharePoint.Client;
using Microsoft.SharePoint.Client.Search.Query;

using MSDN.Samples.ClaimsAuth;

using DalsaBex.Forms;
using DalsaBex.Web.SharePoint.Services;
using DalsaBex.Web.SharePoint.Services.MOSS;

namespace DalsaBex.Web.SharePoint
{
    using View = Microsoft.SharePoint.Client.View;
    using Web = Microsoft.SharePoint.Client.Web;

    /// <summary>
    /// Kapselt den Zugriff auf die SharePoint Webservices und das SharePoint Object Model
    /// </summary>
    public class SharePointService
    {
        /// <summary>
        /// Passed as TemplateType when CreateDocumentLib has to create a new library.
        /// </summary>
        public const int DocumentLibraryServerTemplate = 101;
        /// <summary>
        /// Used by Authenticate as the fallback login and by SearchSite for the query service
        /// clients.
        /// </summary>
        private readonly CredentialManager creds;
        private string serverUrl;
        public SharePointService(string serverUrl, CredentialManager creds)
        {
            // The credentials are kept even without a URL, for the URL set later; until then
            // Context stays null.
            this.creds = creds;
            if (string.IsNullOrEmpty(serverUrl))
                return;
            // Goes through the property rather than the field, so the constructor authenticates at
            // once and any login or verification error escapes from the constructor.
            this.ServerUrl = serverUrl;
        }

        public string ServerUrl
        {
            get
            {
                return this.serverUrl;
            }
            // Each assignment reconnects: a null or empty value sets Context to null, and any
            // other value builds and verifies a new context.
            set
            {
                this.serverUrl = value;
                // check credentials
                this.Authenticate(this.serverUrl);
            }
        }
        public CredentialManager Credentials
        {
            get
            {
                return this.creds;
            }
        }
        /// <summary>
        /// Null until a non-empty URL has been authenticated; almost every method below
        /// dereferences it without a null check.
        /// </summary>
        public ClientContext Context { get; set; }
        /// <summary>
        /// Title was loaded by Authenticate, so reading it needs no extra round trip; a null
        /// Context throws NullReferenceException here.
        /// </summary>
        public string WebTitle
        {
            get
            {
                return this.Context.Web.Title;
            }
        }
        /// <summary>
        /// The body is empty, so the ClientContext is left open.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Only the emptiness of uriWeb is checked; the subwebs read are always those of
        /// Context.Web, whatever the value is.
        /// </summary>
        [Obsolete("Use the WebsGetSubWebCollection")]
        public List<Web> GetWeb(string uriWeb)
        {
            List<Web> results = new List<Web>();
            // A null or empty argument gives an empty list, not null.
            if (string.IsNullOrEmpty(uriWeb))
                return results;
            try
            {
                // LoadQuery alone sends no request, so ExecuteQuery fills the returned webs
                // from the server.
                IEnumerable<Web> webs = this.Context.LoadQuery(this.Context.Web.Webs);
                this.Context.ExecuteQuery();
                return webs.ToList();
            }
            catch (Exception)
            {
                // Any failure falls through to returning the empty list.
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }

            return results;
        }

        /// <summary>
        /// Loads the web of the context on a worker thread, then calls the callback with a result
        /// whose AsyncState is the web (see <see cref="GetWeb(IAsyncResult)"/>).
        /// </summary>
        /// <param name="callback"></param>
        public void GetWeb(AsyncCallback callback)
        {
            // Without a context the callback is never called.
            if (this.Context == null)
                return;
            // Context.Web is passed as the task state, so task.AsyncState inside the callback is
            // that web. ContinueWith runs even when the load faulted, so the callback must check
            // the task; by default it runs on a thread-pool thread.
            Task.Factory.StartNew(web =>
            {
                this.Context.Load((Web)web);
                this.Context.ExecuteQuery();
            }, this.Context.Web).ContinueWith(task => callback(task));
        }

        /// <summary>
        /// Only casts AsyncState; it does not check whether the load task faulted, so a returned
        /// web may be unloaded.
        /// </summary>
        public Web GetWeb(IAsyncResult asyncResult)
        {
            var web = asyncResult.AsyncState as Web;
            if (web == null)
                return null;
            return web;
        }

        /// <summary>
        /// Returns null on any failure, so callers can tell an error apart from a web that has no
        /// subwebs.
        /// </summary>
        public List<Web> WebsGetSubWebCollection(Web web)
        {
            try
            {
                this.Context.Load(web.Webs);
                this.Context.ExecuteQuery();
                return web.Webs.ToList();
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }

            return null;
        }

        /// <summary>
        /// Fetches all subwebs from the given subsites using client.svc
        /// </summary>
        /// <param name="asyncResult"></param>
        public List<Web> WebsGetAllSubWebCollection(IAsyncResult asyncResult)
        {
            // The WebCollection must already be loaded on Context before it is passed in as
            // AsyncState; a state of any other type returns null.
            List<Web> result = new List<Web>();
            WebCollection webcollection = asyncResult.AsyncState as WebCollection;
            if (webcollection == null)
                return null;

            try
            {
                try
                {
                    // Enumerating a collection that was never loaded throws; the inner catch then
                    // leaves only the root web in the result.
                    result.AddRange(webcollection);
                }
                catch (Exception)
                {
                    // first subsite might not exist
                }
                // The context's own web is always appended after the subwebs, so a successful call
                // returns at least one entry.
                result.Add(this.Context.Web);
            }
            catch (WebException wex)
            {
                // Unauthorized and Forbidden are rethrown to the caller. Other HTTP failures, or a
                // WebException without a response, only show a message box and return what was
                // collected.
                var response = (HttpWebResponse)wex.Response;
                if (response != null)
                {
                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.Unauthorized:
                        case HttpStatusCode.Forbidden:
                            throw;
                    }
                }
                    MessageBox.Show("Properties.Resources.WebServiceFailedString " + wex.Message);
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }
            return result;
        }

        /// <summary>
        /// Gets a list of Lists using the given web
        /// </summary>
        /// <param name="web"></param>
        /// <returns></returns>
        public async Task<List<List>> ListsGetListCollectionAsync(Web web)
        {
            // The SafeWaiting instance is disposed on every exit path, including the early return
            // from the catch.
            using (Forms.SafeWaiting w = new Forms.SafeWaiting())
            {
                var result = new List<List>();
                try
                {
                    // Include loads only Title, Hidden and BaseTemplate for each list; reading any
                    // other list property later throws because it was not initialized.
                    IEnumerable<List> query = this.Context.LoadQuery(web.Lists.Include(includedLists => includedLists.Title, includedLists => includedLists.Hidden, includedLists => includedLists.BaseTemplate));
                    await this.Context.ExecuteQueryAsync();
                    foreach (List list in query)
                    {
                        result.Add(list);
                    }
                }
                catch(Exception)
                {

                }
                return result;
            }
        }

        /// <summary>
        /// Gets a list of Lists using the given web
        /// </summary>
        /// <param name="web"></param>
        /// <returns></returns>
        public List<List> ListsGetListCollection(Web web)
        {
            try
            {
                // Unlike the async variant, this also loads BaseType and Description and returns
                // null on failure instead of an empty list.
                IEnumerable<List> query = this.Context.LoadQuery(web.Lists.Include(includedLists => includedLists.Title, includedLists => includedLists.Hidden, includedLists => includedLists.BaseTemplate, includedLists => includedLists.BaseType, includedLists => includedLists.Description));
                this.Context.ExecuteQuery();
                return query.ToList();
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>
        /// Gets a list of folders in the given library
        /// </summary>
        /// <param name="library"></param>
        /// <returns></returns>
        public List<Folder> ListsGetLibraryFolders(List library)
        {
            try
            {
                // Both loads go out in the same ExecuteQuery, so the root folder and its direct
                // subfolders arrive together. Deeper folders are not loaded.
                this.Context.Load(library.RootFolder);
                this.Context.Load(library.RootFolder.Folders);
                this.Context.ExecuteQuery();

                return library.RootFolder.Folders.ToList();
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>
        /// Has no try block, so server errors reach the caller, unlike the library overload.
        /// </summary>
        public List<Folder> ListsGetLibraryFolders(Folder folder)
        {
            this.Context.Load(folder.Folders);
            this.Context.ExecuteQuery();

            return folder.Folders.ToList();
        }

        /// <summary>
        /// Matches the first direct subfolder of the root whose Name equals the argument exactly,
        /// case-sensitively; returns null when there is no match or on error.
        /// </summary>
        public Folder ListsGetLibraryFolder(List library, string folder)
        {
            try
            {

                this.Context.Load(library.RootFolder);
                this.Context.Load(library.RootFolder.Folders);
                this.Context.ExecuteQuery();
                return library.RootFolder.Folders.FirstOrDefault(f => f.Name == folder);
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>
        /// The lookup by title is only sent with ExecuteQuery. When no list has that title the
        /// query throws, and that exception is the signal to create one. An existing list is
        /// returned unchanged, and its description is not updated.
        /// </summary>
        public List CreateDocumentLib(string name, string description)
        {
            List list = this.Context.Web.Lists.GetByTitle(name);
            try
            {
                Context.Load(list);
                Context.ExecuteQuery();
                return list;
            }
            catch (Exception)
            {
            }
            try
            {
                ListCreationInformation listCreationInformation = new ListCreationInformation
                {
                    Description = description,
                    Title = name,
                    TemplateType = DocumentLibraryServerTemplate
                };
                // Creation errors such as an invalid name give null rather than an exception.
                list = this.Context.Web.Lists.Add(listCreationInformation);
                this.Context.Load(list);
                this.Context.ExecuteQuery();
                return list;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds the folder directly under parentFolder and returns it loaded; returns null on any
        /// server error.
        /// </summary>
        public Folder DwsCreateFolder(Folder parentFolder, string folder)
        {
            try
            {
                Folder newFolder = parentFolder.Folders.Add(folder);
                this.Context.Load(newFolder);
                this.Context.ExecuteQuery();
                return newFolder;
            }
            catch (Exception)
            {

            }
            return null;
        }

        public Folder DwsCreateFolder(List parentLibrary, string folder)
        {
            try
            {
                // Uses the library's root folder as the parent; otherwise the same as the Folder
                // overload.
                Folder newFolder = parentLibrary.RootFolder.Folders.Add(folder);
                this.Context.Load(newFolder);
                this.Context.ExecuteQuery();
                return newFolder;
            }
            catch (Exception)
            {

            }
            return null;
        }

        /// <summary>
        /// Gets the files in the given library (its root folder) or folder
        /// </summary>
        /// <param name="folder">a List or a Folder</param>
        /// <returns></returns>
        public List<Microsoft.SharePoint.Client.File> ListGetFiles(object folder)
        {
            try
            {
                // A List means its root folder and anything else is cast to Folder. Another type
                // throws InvalidCastException, which is caught, so the method returns null.
                Folder parent = (folder is List) ? ((List)folder).RootFolder : (Folder)folder;
                this.Context.Load(parent.Files);
                this.Context.ExecuteQuery();
                return parent.Files.ToList();
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>
        /// DeleteObject only queues the delete, and ExecuteQuery sends it; errors are passed back
        /// to the caller.
        /// </summary>
        public void ListsDeleteFile(ListItem file)
        {
            try
            {
                file.DeleteObject();
                this.Context.ExecuteQuery();
            }
            catch (Exception ex)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
                throw ex;
            }
        }
        /// <summary>
        /// Needs two round trips, one in GetFile to resolve and load the file and one for the
        /// delete. Errors from either one propagate.
        /// </summary>
        public void DeleteFile(Uri filename)
        {
            Microsoft.SharePoint.Client.File file = this.GetFile(filename);
            file.DeleteObject();
            this.Context.ExecuteQuery();
        }

        public ListItem ListGetItem(string listname, int itemId)
        {
            try
            {
                // Looked up by list title and numeric item id. A missing list or item fails at
                // ExecuteQuery and gives null.
                ListItem item = this.Context.Web.Lists.GetByTitle(listname).GetItemById(itemId);
                // Only these properties and the Author and EncodedAbsUrl field values are loaded;
                // any other field read on the returned item throws because it was not initialized.
                this.Context.Load(item, listItem => listItem.Id, listItem => listItem.DisplayName, listItem => listItem.File, listItem => listItem["Author"], listItem => listItem.ParentList.Title, listItem => listItem["EncodedAbsUrl"], listItem => listItem.HasUniqueRoleAssignments);
                this.Context.ExecuteQuery();
                return item;
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }
            return null;
        }

        public List<string> ListGetViewFields(List list, string viewname)
        {
            List<string> result = new List<string>();

            IEnumerable<View> viewResults;
            // An empty view name selects the list's default view, and any other name selects the
            // view whose Title matches exactly.
            if (string.IsNullOrEmpty(viewname))
            {
                viewResults = this.Context.LoadQuery(list.Views.Include(
                                                         x => x.Id,
                                                         x => x.Title,
                                                         x => x.ViewFields,
                                                         x => x.DefaultView).Where(v => v.DefaultView == true));
            }
            else
            {
                viewResults = this.Context.LoadQuery(list.Views.Include(
                                                         x => x.Id,
                                                         x => x.Title,
                                                         x => x.ViewFields,
                                                         x => x.DefaultView).Where(v => v.Title == viewname));
            }
            // This call is outside the try, so server errors propagate. A name that matches no
            // view gives an empty list.
            this.Context.ExecuteQuery();
            try
            {
                View firstOrDefault = viewResults.FirstOrDefault();
                if (firstOrDefault != null)
                    result.AddRange(firstOrDefault.ViewFields);
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }
            return result;
        }

        /// <summary>
        /// Task.WaitAll blocks the calling thread until the query finishes, so the work is done
        /// before the task is returned. A server failure surfaces as an AggregateException inside
        /// the returned task.
        /// </summary>
        public async Task<List<string>> ListGetViewFieldsAsync(List list, string viewname)
        {
            List<string> result = new List<string>();

            IEnumerable<View> viewResults;
            if (string.IsNullOrEmpty(viewname))
            {
                viewResults = this.Context.LoadQuery(list.Views.Include(
                                                         x => x.Id,
                                                         x => x.Title,
                                                         x => x.ViewFields,
                                                         x => x.DefaultView).Where(v => v.DefaultView == true));
            }
            else
            {
                viewResults = this.Context.LoadQuery(list.Views.Include(
                                                         x => x.Id,
                                                         x => x.Title,
                                                         x => x.ViewFields,
                                                         x => x.DefaultView).Where(v => v.Title == viewname));
            }
            Task t = this.Context.ExecuteQueryAsync();
            Task.WaitAll(t);
            try
            {
                View firstOrDefault = viewResults.FirstOrDefault();
                if (firstOrDefault != null)
                    result.AddRange(firstOrDefault.ViewFields);
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }
            return result;
        }


        public async Task<List<Field>> ListGetFieldsAsync(List list)
        {
            using (SafeWaiting w = new SafeWaiting())
            {
                List<Field> result = new List<Field>();

                try
                {
                    // Include loads these properties for every field of the list, and after
                    // ExecuteQueryAsync list.Fields holds the loaded fields.
                    await this.Context.LoadAsync(list.Fields.Include(
                        field => field.Title,
                        field => field.TypeDisplayName,
                        field => field.TypeAsString,
                        field => field.TypeShortDescription,
                        field => field.Description,
                        field => field.Group,
                        field => field.Hidden,
                        field => field.Required,
                        field => field.ReadOnlyField,
                        field => field.Indexed,
                        field => field.Hidden,
                        field => field.ShowInDisplayForm,
                        field => field.ShowInEditForm,
                        field => field.ShowInNewForm,
                        field => field.UniqueValues,
                        field => field.FieldTypeKind));

                    await this.Context.ExecuteQueryAsync();
                    foreach (var fieldItem in list.Fields)
                    {
                        // Hidden fields are left out, so the result holds only visible fields.
                        if (fieldItem.Hidden)
                            continue;
                        result.Add(fieldItem);
                    }
                }
                catch
                {

                }

                return result;
            }
        }

        /// <summary>
        /// CastTo gives a FieldChoice view of the same server field, and only its Choices are
        /// loaded. Errors propagate.
        /// </summary>
        public string[] FieldGetChoice(Field field)
        {
            // cast to fieldchoice to get the possible options
            FieldChoice fldchoice = this.Context.CastTo<FieldChoice>(field);
            this.Context.Load(fldchoice, f => f.Choices);
            this.Context.ExecuteQuery();
            return fldchoice.Choices;
        }

        public uint SiteDataGetSiteAndWeb(string url, out string siteUrl, out string webUrl)
        {
            // new Uri throws UriFormatException when the string is not an absolute URI, before any
            // server call.
            return this.SiteDataGetSiteAndWeb(new Uri(url), out siteUrl, out webUrl);
        }

        /// <summary>
        /// Gets the site url and the web url for the given url
        /// </summary>
        /// <param name="url"></param>
        /// <param name="siteUrl"></param>
        /// <param name="webUrl"></param>
        public uint SiteDataGetSiteAndWeb(Uri url, out string siteUrl, out string webUrl)
        {
            // Both outputs are cleared before the try, so they are null whenever 1 is returned.
            siteUrl = webUrl = null;
            try
            {

                Uri result = Web.WebUrlFromPageUrlDirect(this.Context, url);
                siteUrl = this.Context.Url;
                webUrl = result.AbsoluteUri;
                return 0;
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }

            return 1;
        }

        // this is only for CheckIn and CheckOut document changes
        public void CheckInFile(Uri filePath)
        {
            Microsoft.SharePoint.Client.File file = this.GetFile(filePath);
            try
            {
                this.CheckInFile(file);
            }
            catch (ServerException)
            {
            }
        }

        private void CheckInFile(Microsoft.SharePoint.Client.File file)
        {
            // https://msdn.microsoft.com/en-us/library/office/microsoft.sharepoint.client.file_members.aspx
            file.CheckIn("Edited in Meridian", CheckinType.OverwriteCheckIn);
            this.Context.ExecuteQuery();
        }
        private void CheckOutFile(Microsoft.SharePoint.Client.File file)
        {
            // https://msdn.microsoft.com/en-us/library/office/microsoft.sharepoint.client.file_members.aspx
            file.CheckOut();
            this.Context.ExecuteQuery();
        }
        /// <summary>
        /// Resolves the file in one round trip and checks it out in a second one; errors propagate.
        /// </summary>
        public void CheckOutFile(Uri filePath)
        {
            Microsoft.SharePoint.Client.File file = this.GetFile(filePath);
            this.CheckOutFile(file);
        }

        private void UndoCheckOut(Microsoft.SharePoint.Client.File file)
        {
            // https://msdn.microsoft.com/en-us/library/office/microsoft.sharepoint.client.file_members.aspx
            file.UndoCheckOut();
            this.Context.ExecuteQuery();
        }
        /// <summary>
        /// Discards the pending checkout of the file; errors from both round trips propagate.
        /// </summary>
        public void UndoCheckOut(Uri filePath)
        {
            Microsoft.SharePoint.Client.File file = this.GetFile(filePath);
            this.UndoCheckOut(file);
        }

        /// <summary>
        /// The site argument is only checked for null. Any result other than a successful search
        /// becomes a NotSupportedException carrying the first failure as its inner exception.
        /// </summary>
        public DataSet SearchSite2013(Web site, Dictionary<string, string> libraries, string keywords, int maxSearchResults)
        {
            Exception alternativeSearchFailedEx = null;
            if (libraries == null)
                throw new ArgumentNullException("libraries");
            if (string.IsNullOrEmpty(keywords))
                throw new ArgumentNullException("keywords");
            if (site == null)
                throw new ArgumentNullException("site");

            // try first the basic query
            try
            {
                // With "*" no query is sent and control goes straight to the NotSupportedException
                // with a null inner exception, so "*" never returns results here.
                if (!keywords.Equals("*"))
                {
                    // we just do not search for all files if * is transferred
                    KeywordQuery keywordQuery = new KeywordQuery(Context)
                    {
                        QueryText = keywords,
                        RowLimit = maxSearchResults
                    };

                    SearchExecutor searchExecutor = new SearchExecutor(Context);
                    ClientResult<ResultTableCollection> results = searchExecutor.ExecuteQuery(keywordQuery);

                    Context.ExecuteQuery();
                    // Rows are grouped by library in ClientResultToDataSet, so hits outside the
                    // given libraries are dropped.
                    return ClientResultToDataSet(results, libraries);
                }
            }
            catch (ServerException serverEx)
            {
                alternativeSearchFailedEx = serverEx;


                // Both branches fall through to the same NotSupportedException below.
                if (serverEx.ServerErrorCode != -1)
                {
                    // unsupported operation
                    var methodBase = System.Reflection.MethodInfo.GetCurrentMethod();
                }
                // no search index or something like that
            }
            catch (Exception ex)
            {
                alternativeSearchFailedEx = ex; var methodBase = System.Reflection.MethodInfo.GetCurrentMethod();
            }

            // Reached for "*" and for every failure of the search above.
            throw new NotSupportedException("SharePoint Server does not support Search Executor",
                alternativeSearchFailedEx);
        }

        /// <summary>
        /// Tries up to two query packets against the search query service, FQL first and then SQL.
        /// It returns the first result whose first table has rows, and otherwise an empty DataSet.
        /// </summary>
        public DataSet SearchSite(Web site, string librarypath, string keywords, int maxSearchResults)
        {
            // try FASTQuery
            string querytext;
            if (string.IsNullOrEmpty(librarypath))
                throw new ArgumentNullException("librarypath");
            if (string.IsNullOrEmpty(keywords))
                throw new ArgumentNullException("keywords");
            if (site == null)
                throw new ArgumentNullException("site");

            try
            {
                querytext = this.GetFASTQueryXML(librarypath, keywords);
                // Iteration 0 sends the FQL packet built above, and iteration 1 sends the SQL
                // packet assigned at the end of iteration 0.
                for (int i = 0; i < 2; i++)
                {

                    try
                    {
                        Services.MOSS.QueryService client = new Services.MOSS.QueryService(this.ServerUrl, this.creds);
                        // When the claims login produced a cookie, it is attached so that the
                        // service call shares that login.
                        if (ClaimClientContext.AuthenticationCookie != null)
                            client.CookieContainer = ClaimClientContext.AuthenticationCookie;
                        client.Status();
                        // A result counts only if its first table has at least one row; an empty
                        // result moves on to the next attempt.
                        DataSet result = client.QueryEx(querytext);
                        if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
                            return result;
                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        // A SOAP fault is only written to the console, and the loop goes on with
                        // the SQL packet.
                        Console.WriteLine(ex.Message);
                    }
                    // alternatively try another way
                    querytext = this.FormatSearchQuery(librarypath, keywords, maxSearchResults);
                }
            }
            catch (WebException)
            {
                // alternatively try another way
                querytext = this.FormatSearchQuery(librarypath, keywords, maxSearchResults);
                // A WebException anywhere in the loop abandons it and uses the other QueryService,
                // addressed by the site's context URL, with the SQL packet. Its result is returned
                // as is, even when empty, and errors here propagate.
                Services.QueryService client = new Services.QueryService(site.Context.Url, this.creds) { CookieContainer = ClaimClientContext.AuthenticationCookie };
                client.Status();
                return client.QueryEx(querytext);
            }

            // Create an instance of the DataSet and return it.
            return new DataSet("RelevantResults") { Tables = { new DataTable("Results") } };
        }

        /// <summary>
        /// Searches List 
        /// </summary>
        /// <param name="searchlist"></param>
        /// <param name="camlViewQuery"></param>
        /// <returns></returns>
        public async Task<List<ListItem>> SearchListAsync(List searchlist, string camlViewQuery)
        {
            try
            {
                List<ListItem> result = new List<ListItem>();

                // The list is loaded in its own round trip before its items are queried.
                await Context.LoadAsync(searchlist);
                await Context.ExecuteQueryAsync();

                // ViewXml takes the whole CAML View element, including any Query, RowLimit or
                // ViewFields parts it contains.
                CamlQuery camlQuery = new CamlQuery
                {
                    ViewXml = camlViewQuery
                };


                ListItemCollection listItems = searchlist.GetItems(camlQuery);

                // Loads the default properties of every matching item; no Include is applied here.
                await Context.LoadAsync(listItems);
                await Context.ExecuteQueryAsync();

                foreach (ListItem listItem in listItems)
                {
                    result.Add(listItem);
                }
                return result;
            }
            catch (Exception ex)
            {
                // Any failure is passed back to the caller rather than swallowed.
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
                throw ex;
            }
        }
   

        private delegate void ExecuteAyncQuery();

        [Obsolete("Do Not Use! until MS fixes Throws Exceptions if the site has Dual Authentication Methods (Win & Forms)")]
        public Stream DownloadFile(Uri fileUrl)
        {
            Microsoft.SharePoint.Client.File file = this.GetFile(fileUrl);
            // GetFile resolves the server-relative URL in one round trip, and OpenBinaryDirect
            // then fetches the content over plain HTTP outside the batched query. The caller owns
            // the returned stream.
            return Microsoft.SharePoint.Client.File.OpenBinaryDirect(this.Context, file.ServerRelativeUrl).Stream;
           
        }
    

        /// <summary>
        ///  Don't use UploadFile assynchronously as this throws an exception
        /// throws SPException: Unknown error (0x8007000d)
        /// </summary>
        /// <param name="destination"></param>
        /// <param name="file"></param>
        /// <param name="overwrite"></param>
        [Obsolete("Do Not Use! until MS fixes Throws Exceptions if the site has Dual Authentication Methods (Win & Forms)")]
        public void UploadFile(Uri destination, Stream file, bool overwrite)
        {
            try
            {
                // Resolving the existing file fails when the destination does not exist yet, so
                // the catch uploads to the path of the URL for new files; the stream may be partly
                // consumed by the first attempt.
                var fileToUpload = this.GetFile(destination);
                // The file must first resolve through GetFile so that its exact ServerRelativeUrl
                // is used.
                Microsoft.SharePoint.Client.File.SaveBinaryDirect(this.Context, fileToUpload.ServerRelativeUrl, file, overwrite);
            }
            catch
            {
                // For an absolute URI the path part is used as the server-relative URL, and a
                // relative URI is used as written.
                Microsoft.SharePoint.Client.File.SaveBinaryDirect(this.Context, destination.IsAbsoluteUri ? destination.LocalPath : destination.OriginalString, file, overwrite);
            }
        }

        /// <summary>
        /// The server returns only principals of type User. On the client, users without an email
        /// are dropped and the rest are kept when their Title contains the filter, ignoring case.
        /// For example, filter "ad" keeps "Admin User" but not "Guest". The default empty filter
        /// keeps every user with an email. A null filter throws inside the try and yields null.
        /// </summary>
        public List<User> GetUsers(string filter = "")
        {
            try
            {
                // https://msdn.microsoft.com/en-us/library/microsoft.sharepoint.client.principaltype.aspx
                IQueryable<User> users = this.Context.Web.SiteUsers.Where(user => user.PrincipalType == PrincipalType.User);
                IEnumerable<User> result = this.Context.LoadQuery(users);
                this.Context.ExecuteQuery();
                return result.Where(user => !string.IsNullOrEmpty(user.Email) && user.Title.ToLower().Contains(filter.ToLower())).ToList();
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }

            return null;
        }

        private Microsoft.SharePoint.Client.File GetFile(Uri filePath)
        {
            // Uri.LocalPath serves as the server-relative URL. For an absolute URI whose path is
            // /sites/a/Docs/x.docx, that path is used, and escapes such as %20 are decoded to
            // spaces. A relative Uri throws InvalidOperationException here, before any request.
            Microsoft.SharePoint.Client.File file = this.Context.Web.GetFileByServerRelativeUrl(filePath.LocalPath);
            this.Context.Load(file);
            this.Context.ExecuteQuery();
            return file;
        }

        /// <summary>
        /// Replaces Context on every call. The old context is dropped without being disposed.
        /// </summary>
        private void Authenticate(string uriWeb)
        {
            if (string.IsNullOrEmpty(uriWeb))
            {
                this.Context = null;
                return;
            }

            try
            {
                // Claims-based login comes first; only an ApplicationException from it triggers
                // the credential-manager fallback, and other exceptions propagate.
                this.Context = ClaimClientContext.GetAuthenticatedContext(uriWeb);
            }
            catch (ApplicationException)
            {
                // The credential manager is asked to authenticate for this URL before its
                // credentials for the same URI are attached to a new context.
                this.creds.Authenticate(uriWeb, true);
                this.Context = new ClientContext(uriWeb)
                {
                    Credentials = this.creds.GetCredentials(new Uri(uriWeb))
                };
            }
            // A claims call that returns null leaves Context null and skips verification.
            if (this.Context == null)
                return;
            try
            {
                // Loading the web checks the login with a real request and leaves Web.Title loaded
                // for WebTitle; a failure is rethrown so that the ServerUrl setter fails too.
                this.Context.Load(this.Context.Web);
                this.Context.ExecuteQuery();
                Console.WriteLine(this.Context.Web.Title);
            }
            catch (Exception)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
                throw;
            }
        }

        /// <summary>
        /// Builds one DataTable per library key. A result row goes to the first library whose value
        /// occurs in the row's Path, by dictionary enumeration order. For example, {"Docs":
        /// "/Shared Documents"} with a Path ending in /Shared Documents/a.pdf adds a row with
        /// Filename "a.pdf" to table "Docs".
        /// </summary>
        private DataSet ClientResultToDataSet(ClientResult<ResultTableCollection> results, Dictionary<string, string> libraries)
        {
            DataSet result = new DataSet("Results");
            object path;

            foreach (ResultTable resultTable in (IEnumerable<ResultTable>)results.Value)
            {
                foreach (IDictionary<string, object> resultrow in (IEnumerable<IDictionary<string, object>>)resultTable.ResultRows)
                {
                    object filesizeobject;
                    // Rows without a Size value or with size 0 are dropped; Size is converted
                    // whatever integer type it arrives boxed as.
                    if (!resultrow.TryGetValue("Size", out filesizeobject) || Convert.ToInt64(filesizeobject) == 0)
                        continue;

                    if (resultrow.TryGetValue("Path", out path))
                    {
                        // FirstOrDefault on a dictionary gives a default pair with a null Key when
                        // nothing matches, which the next check skips. A library with an empty
                        // value matches every path.
                        KeyValuePair<string, string> keyValuePair = libraries.FirstOrDefault(s => ((string)path).Contains(s.Value));
                        if (!string.IsNullOrEmpty(keyValuePair.Key))
                        {
                            DataTable dataTable;
                            // Columns come from the keys of the first row that reaches each table,
                            // so every later row for that table must carry only those keys.
                            if (!result.Tables.Contains(keyValuePair.Key))
                            {
                                dataTable = new DataTable(keyValuePair.Key);
                                result.Tables.Add(dataTable);
                                this.InitColums(dataTable, resultrow);
                            }
                            else
                            {
                                dataTable = result.Tables[keyValuePair.Key];
                            }
                            DataRow line = dataTable.NewRow();
                            // Filename is set first; a Filename key in the result row itself
                            // overwrites it in the loop below.
                            line["Filename"] = (object)System.IO.Path.GetFileName((string)path);
                            foreach (string key in resultrow.Keys)
                            {
                                object obj;
                                if (resultrow.TryGetValue(key, out obj))
                                    line[key] = obj;
                            }
                            dataTable.Rows.Add(line);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The columns are created with only a name, so each one has the default string data type,
        /// and Filename is always added last.
        /// </summary>
        private void InitColums(DataTable resultTable, IDictionary<string, object> resultrow)
        {
            foreach (KeyValuePair<string, object> keyValuePair in (IEnumerable<KeyValuePair<string, object>>)resultrow)
                resultTable.Columns.Add(new DataColumn(keyValuePair.Key));
            resultTable.Columns.Add(new DataColumn("Filename"));
        }

        /// <summary>
        /// Builds the SQL full-text query for the library path. Underscores become [_] so LIKE
        /// treats them literally, and single quotes are doubled, so My_Lib's becomes My[_]Lib''s.
        /// The same escaped path also goes into CONTAINS. Keywords get only quote doubling, and "*"
        /// leaves out the FREETEXT condition entirely.
        /// </summary>
        private string FormatSearchQuery(string strLibPathName, string strKeywords, int maxSearchResults)
        {
            strLibPathName = strLibPathName.Replace("_", "[_]");
            strLibPathName = strLibPathName.Replace("'", "''");
            string escapedKeywords = strKeywords == null ? null : strKeywords.Replace("'", "''");
            // The {0} placeholder appears in both the CONTAINS and the LIKE condition, so both
            // receive the same escaped path; Size > 0 drops empty items.
            string strSqlQuery = "SELECT WorkId, Path, Title, Author, SiteName, IsDocument, Size, Write, ContentClass, Filename FROM SCOPE() WHERE ( CONTAINS(Path,' \"{0}\" ') OR (Path LIKE '%{0}%') ) AND Size > 0";
            if (strKeywords != "*")
                strSqlQuery += " AND FREETEXT(DEFAULTPROPERTIES,'{1}')";
            string strQuery = string.Format(strSqlQuery, (object)strLibPathName, (object)escapedKeywords);
            return BuildSearchQuery(strQuery, maxSearchResults);
        }

        /// <summary>
        /// Wraps the SQL text in the search QueryPacket XML inside a CDATA section and adds a
        /// descending rank ordering. Count in Range is set from maxSearchResults, while a second
        /// Count element is fixed.
        /// </summary>
        private string BuildSearchQuery(string strSqlQuery, int maxSearchResults)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            stringBuilder.Append("<QueryPacket xmlns=\"Microsoft.Search.Query\"><Query>");
            stringBuilder.Append("<QueryId />");
            stringBuilder.Append("<SupportedFormats><Format /></SupportedFormats>");
            stringBuilder.Append("<ResultProvider>SharepointSearch</ResultProvider>");
            stringBuilder.Append("<Context>");
            stringBuilder.AppendFormat("<QueryText language=\"en-US\" type=\"MSSQLFT\"><![CDATA[ {0} ORDER BY \"Rank\" DESC -- ]]></QueryText>", (object)strSqlQuery);
            stringBuilder.Append("<OriginatorContext />");
            stringBuilder.Append("</Context>");
            stringBuilder.Append(string.Format("<Range><StartAt>1</StartAt><Count>{0}</Count></Range>", (object)maxSearchResults));
            stringBuilder.Append("<TrimDuplicates>0</TrimDuplicates>");
            stringBuilder.Append("<Count>900</Count>");
            stringBuilder.Append("</Query></QueryPacket>");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The FQL packet has no parameter for the result count, so the number of results is fixed
        /// by the Count element regardless of maxSearchResults.
        /// </summary>
        private string GetFASTQueryXML(string libPathName, string keywords)
        {
            StringBuilder stringBuilder = new StringBuilder("<QueryPacket xmlns='urn:Microsoft.Search.Query'>\r\n   <Query>\r\n      <SupportedFormats>\r\n         <Format revision='1'> urn:Microsoft.Search.Response.Document:Document</Format>\r\n      </SupportedFormats>\r\n      <Context>\r\n         <QueryText language='en' type='FQL'>");
            stringBuilder.Append(this.GetFQLString(libPathName, keywords));
            stringBuilder.Append("\r\n         </QueryText>\r\n      </Context>\r\n      <ResultProvider>FASTSearch</ResultProvider>\r\n      <Range>\r\n         <Count>900</Count>\r\n      </Range>\r\n   </Query>\r\n</QueryPacket>");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// For keywords other than "*", any of the words must match, and the path and size
        /// conditions must hold too. For example, "report" with "/Docs" gives and(string("report",
        /// mode="simpleany"), path:string("/Docs"), size:range(500, max)). For "*" only the size
        /// and path conditions remain. Neither argument is escaped.
        /// </summary>
        private string GetFQLString(string libPathName, string keywords)
        {
            if (!(keywords == "*"))
                return string.Format("and(string(\"{0}\", mode=\"simpleany\"), path:string(\"{1}\"), size:range(500, max))", (object)keywords, (object)libPathName);
            return string.Format("and(size:range(500, max), path:string(\"{0}\"))", (object)libPathName);
        }
    }
}
