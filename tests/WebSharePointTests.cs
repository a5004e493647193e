using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using DalsaBex.Web;
using DalsaBex.Web.SharePoint;
using DalsaBex.Web.SharePoint.Services;
using Microsoft.SharePoint.Client;
using MSDN.Samples.ClaimsAuth;
using Xunit;
using FileDialog = DalsaBex.Web.SharePoint.FileDialog;
using SPFolder = Microsoft.SharePoint.Client.Folder;

namespace DalsaBex.Tests
{
    public class WebSharePointTests
    {
        /// <summary>The login for the stand-in, as the login prompt would give it.</summary>
        static CredentialManager Credentials(SharePointStandIn server)
        {
            CredentialManager credentials = new CredentialManager();
            credentials.AddCredentials(new Uri(server.Url), SharePointStandIn.User, SharePointStandIn.Password, "");
            return credentials;
        }

        /// <summary>Waits for the task, handling the window messages as the program's message loop would, for its continuations.</summary>
        static T Wait<T>(Task<T> task)
        {
            // The loop stops after 30 seconds at most; task.Result then blocks until the task
            // ends, and throws an AggregateException if the task faulted.
            DateTime giveUp = DateTime.Now.AddSeconds(30);
            while (!task.IsCompleted && DateTime.Now < giveUp)
            {
                // DoEvents runs the messages the test thread's context received through
                // BeginInvoke, that is, the continuations posted to this thread; without it a task
                // that needs one would never complete. The short sleep keeps the loop from
                // spinning.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return task.Result;
        }

        #region SharePointService30 (web services)

        [Fact]
        public void Service30ConnectedLaterBrowsesSitesLibrariesFoldersAndFiles()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                // The service is made without an address and connected afterwards by setting
                // ServerUrl, here with a trailing slash.
                SharePointService30 service = new SharePointService30(null, Credentials(server));
                service.ServerUrl = server.Url + "/";

                // Only "Projects" is expected: the top web is not part of its own sub-web
                // collection.
                Assert.Equal(new[] { "Projects" }, service.WebsGetSubWebCollection(new Uri(server.Url)).Select(w => w.Title));
                List<SPList> lists = service.ListsGetListCollection(server.Url + "/");
                // The lists come in the order of the data file, Tasks before Documents.
                Assert.Equal(new[] { "Tasks", "Documents" }, lists.Select(l => l.Title));
                // Documents is the only list with template 101 in the data, so Single finds
                // exactly one library.
                SPList library = lists.Single(l => l.BaseType == SPList.SPBaseType.DocumentLibrary);
                List<SPLibraryFolder> folders = service.ListsGetLibraryFolders(library.SiteUrl, library);
                // The web-service client returns folders at every depth, "Drafts" included;
                // GetSubFolders then keeps only those directly under the library's Url.
                Assert.Equal(new[] { "Proposals", "Drafts" }, folders.Select(f => f.ows_BaseName));
                Assert.Equal(new[] { "Proposals" }, SPLibraryFolder.GetSubFolders(library.Url, folders).Select(f => f.ows_BaseName));
                // The library root holds no file; tender.rfp lies in Proposals, which is the first
                // folder returned.
                Assert.Empty(service.ListGetFiles(library));
                Assert.Equal(new[] { server.FileUrl(SharePointStandIn.Tender) }, service.ListGetFiles(folders[0]).Select(f => f.Url.AbsoluteUri));
            }
        }

        [Fact]
        public void Service30SignsInToAFormsSiteAskingAgainAfterAWrongPassword()
        {
            using (SharePointStandIn server = new SharePointStandIn("Forms"))
            {
                // The manager is empty, so the service has to ask for the Forms sign-in.
                SharePointService30 service = new SharePointService30(null, new CredentialManager());
                // The answer for the second prompt is only registered inside the first answer, so
                // it waits for the prompt that opens again after the wrong password and gives the
                // right one.
                Dialogs.Answer<Form>(first =>
                {
                    Dialogs.Answer<Form>(second => SignIn(second, SharePointStandIn.Password));
                    SignIn(first, "wrong");
                });

                service.ServerUrl = server.Url;

                Assert.Equal(new[] { "Tasks", "Documents" }, service.ListsGetListCollection(server.Url).Select(l => l.Title));
            }
        }

        /// <summary>
        /// Fills the prompt with Alice's login and the given password and presses OK, as a user
        /// would.
        /// </summary>
        static void SignIn(Form prompt, string password)
        {
            prompt.Find<TextBox>("txtUserName").Text = SharePointStandIn.User;
            prompt.Find<TextBox>("txtPassword").Text = password;
            prompt.Find<Button>("pbOK").PerformClick();
        }

        [Fact]
        public void Service30DeletesAFileOfItsLibrary()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                // This time the address goes to the constructor instead of through ServerUrl.
                SharePointService30 service = new SharePointService30(server.Url, Credentials(server));
                SPList library = service.ListsGetListCollection(server.Url + "/").Single(l => l.Title == "Documents");
                SPLibraryFolder proposals = service.ListsGetLibraryFolders(library.SiteUrl, library).First(f => f.ows_BaseName == "Proposals");

                // Proposals holds exactly one file, so Single picks tender.rfp; the check then
                // reads the server's saved data, not the client's view of it.
                service.ListsDeleteFile(service.ListGetFiles(proposals).Single());

                Assert.Null(server.Item("tender.rfp"));
            }
        }

        [Fact]
        public void Service30SearchesTheSiteThroughTheSearchService()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                SharePointService30 service = new SharePointService30(server.Url, Credentials(server));
                // A free-text query in the search service's XML packet for "version", which is the
                // content of tender.rfp.
                string query = "<QueryPacket xmlns=\"urn:Microsoft.Search.Query\"><Query><Context><QueryText type=\"MSSQLFT\">"
                    + "SELECT Title, Path, Size FROM SCOPE() WHERE FREETEXT(DEFAULTPROPERTIES,'version')</QueryText></Context></Query></QueryPacket>";

                DataSet result = service.SearchSite(server.Url, query);

                // The Path column of the first table holds the absolute, escaped address, the same
                // form FileUrl builds.
                Assert.Equal(new[] { server.FileUrl(SharePointStandIn.Tender) }, result.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Path"]));
            }
        }

        #endregion

        #region SharePointService (client object model)

        [Fact]
        public void ClaimsProbeOfASiteWithoutClaimsFallsBackToTheWindowsLogin()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                Assert.Throws<ApplicationException>(() => ClaimClientContext.GetAuthenticatedContext(server.Url));

                SharePointService service = new SharePointService(server.Url, Credentials(server));

                // WebTitle is the title of the web at the server root, "Team Site".
                Assert.Equal("Team Site", service.WebTitle);
            }
        }

        [Fact]
        public void ServiceBrowsesSitesLibrariesFoldersAndFiles()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                SharePointService service = new SharePointService(server.Url, Credentials(server));
                Microsoft.SharePoint.Client.Web web = service.Context.Web;

                Assert.Equal(new[] { "Projects" }, service.WebsGetSubWebCollection(web).Select(w => w.Title));
                List<List> lists = service.ListsGetListCollection(web);
                Assert.Equal(new[] { "Tasks", "Documents" }, lists.Select(l => l.Title));
                List library = lists.Single(l => l.BaseType == BaseType.DocumentLibrary);
                // Unlike the web-service client, this one returns only direct subfolders: the
                // library has just Proposals, and Proposals has just Drafts.
                SPFolder proposals = service.ListsGetLibraryFolders(library).Single();
                Assert.Equal("Proposals", proposals.Name);
                Assert.Equal(new[] { "Drafts" }, service.ListsGetLibraryFolders(proposals).Select(f => f.Name));
                Assert.Empty(service.ListGetFiles(library));
                // GetAbsUrl gives the same escaped absolute address as FileUrl.
                Assert.Equal(new[] { server.FileUrl(SharePointStandIn.Tender) }, service.ListGetFiles(proposals).Select(f => f.GetAbsUrl()));
            }
        }

        [Fact]
        public void ServiceReadsTheListFieldsViewFieldsAndChoices()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                SharePointService service = new SharePointService(server.Url, Credentials(server));
                List library = service.ListsGetListCollection(service.Context.Web).Single(l => l.Title == "Documents");

                // Fields are read asynchronously; Wait pumps messages so the continuation can run
                // on this thread.
                List<Field> fields = Wait(service.ListGetFieldsAsync(library));

                Field status = fields.Single(f => f.Title == "Status");
                Assert.Equal(new[] { "Draft", "Final" }, service.FieldGetChoice(status));
                // With null the fields come from the list's only view, the default "All
                // Documents", in their stored order.
                Assert.Equal(new[] { "LinkFilename", "Modified", "Status" }, service.ListGetViewFields(library, null));
            }
        }

        [Fact]
        public void ServiceChecksOutUndoesAndChecksInAFile()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                SharePointService service = new SharePointService(server.Url, Credentials(server));
                Uri file = new Uri(server.FileUrl(SharePointStandIn.Tender));

                // Each step is checked in the saved data: checkedOutTo holds the login while the
                // file is checked out and is gone after an undo and after a check-in.
                service.CheckOutFile(file);
                Assert.Equal(SharePointStandIn.User, (string)server.Item("tender.rfp").Attribute("checkedOutTo"));
                service.UndoCheckOut(file);
                Assert.Null(server.Item("tender.rfp").Attribute("checkedOutTo"));
                service.CheckOutFile(file);
                service.CheckInFile(file);
                Assert.Null(server.Item("tender.rfp").Attribute("checkedOutTo"));
            }
        }

        [Fact]
        public void ServiceCreatesAFolderAndDeletesAFile()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                SharePointService service = new SharePointService(server.Url, Credentials(server));
                List library = service.ListsGetListCollection(service.Context.Web).Single(l => l.Title == "Documents");

                // The folder is created at the library root, so its element sits directly under
                // the list element in the data.
                SPFolder specs = service.DwsCreateFolder(library, "Specs");
                service.DeleteFile(new Uri(server.FileUrl(SharePointStandIn.Tender)));

                Assert.Equal(SharePointStandIn.Library + "/Specs", specs.ServerRelativeUrl);
                Assert.Equal("list", server.Item("Specs").Parent.Name.LocalName);
                Assert.Null(server.Item("tender.rfp"));
            }
        }

        [Fact]
        public void ServiceSearchesByKeywordsThroughTheSearchServiceAndInAList()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                SharePointService service = new SharePointService(server.Url, Credentials(server));
                // Maps the list title to its URL segment with the space escaped, the form
                // SearchSite2013 is given here.
                Dictionary<string, string> libraries = new Dictionary<string, string> { { "Documents", "Shared%20Documents" } };

                List library = service.ListsGetListCollection(service.Context.Web).Single(l => l.Title == "Documents");

                // Three searches over the same content: SearchSite2013 yields one table per
                // library named by title, with a Filename column; SearchSite yields a Path column;
                // SearchListAsync runs a CAML query over every folder level (RecursiveAll) for
                // items whose Status is Draft.
                DataSet keywords = service.SearchSite2013(service.Context.Web, libraries, "version", 10);
                DataSet search = service.SearchSite(service.Context.Web, "Shared Documents", "version", 10);
                List<ListItem> drafts = Wait(service.SearchListAsync(library,
                    "<View Scope='RecursiveAll'><Query><Where><Eq><FieldRef Name='Status'/><Value Type='Choice'>Draft</Value></Eq></Where></Query></View>"));

                Assert.Equal(new[] { "tender.rfp" }, keywords.Tables["Documents"].Rows.Cast<DataRow>().Select(r => (string)r["Filename"]));
                Assert.Equal(new[] { server.FileUrl(SharePointStandIn.Tender) }, search.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Path"]));
                // The item's DisplayName is the file name without its extension.
                Assert.Equal(new[] { "tender" }, drafts.Select(i => i.DisplayName));
            }
        }

        #endregion

        #region FileDialog

        [Fact]
        public void FileDialogConnectsThroughTheAddressBarAndOpensTheChosenFile()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                // The service has no address, so the dialog connects only once the address bar is
                // filled in; InitialDirectory points at the Proposals folder.
                FileDialog dialog = new FileDialog
                {
                    SPService = new SharePointService(null, Credentials(server)),
                    FileDialogStyle = FileDialog.FileDialogType.OpenDialog,
                    Filter = "Projects (*.rfp)|*.rfp",
                    InitialDirectory = server.FileUrl(SharePointStandIn.Folder),
                };
                string[] listed = null;
                // The answer acts on the dialog once it is shown, so ShowDialog below returns
                // after OK is pressed; the listed names are kept for the check afterwards.
                Dialogs.Answer<FileDialog>(f =>
                {
                    f.Find<Control>("addressBar").Text = server.Url;
                    f.Find<Button>("pbConnect").PerformClick();
                    TreeView tree = f.Find<TreeView>("tvWss");
                    // Dialogs.Node walks the tree by node text, from the top web through the
                    // library to the folder; selecting that node fills the file list.
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Team Site", "Documents", "Proposals");
                    ListView files = f.Find<ListView>("lvFiles");
                    listed = files.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    files.Items[0].Selected = true;
                    f.Find<Button>("OK_Button").PerformClick();
                });

                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(new[] { "tender.rfp" }, listed);
                // FileName is the server address followed by the unescaped server-relative path,
                // not the escaped form FileUrl gives.
                Assert.Equal(server.Url + SharePointStandIn.Tender, dialog.FileName);
                Assert.Equal(new[] { server.Url + SharePointStandIn.Tender }, dialog.FileNames);
            }
        }

        [Fact]
        public void FileDialogSavesUnderANameWithTheFilterExtensionInTheChosenFolder()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                FileDialog dialog = new FileDialog
                {
                    SPService = new SharePointService(server.Url, Credentials(server)),
                    FileDialogStyle = FileDialog.FileDialogType.SaveDialog,
                    Filter = "Projects (*.rfp)|*.rfp",
                };
                // The name is typed without an extension, and no folder was given beforehand, so
                // the folder comes from the tree selection alone.
                Dialogs.Answer<FileDialog>(f =>
                {
                    TreeView tree = f.Find<TreeView>("tvWss");
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Team Site", "Documents", "Proposals");
                    f.Find<TextBox>("edFileName").Text = "bid";
                    f.Find<Button>("OK_Button").PerformClick();
                });

                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                // "bid" gets ".rfp" from the filter and the chosen folder's path in front of it.
                Assert.Equal(server.Url + SharePointStandIn.Folder + "/bid.rfp", dialog.FileName);
            }
        }

        #endregion
    }
}
