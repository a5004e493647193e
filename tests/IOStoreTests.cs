/*
 * Tests Common against a TallatroStandIn and against local folders. The Tallatro tests log on
 * before building a Common on the server's /tallatro/ address. They register an answer for the
 * browse window through server.Answer before calling the store method that shows it. They then
 * compare the returned URLs and info XML with the server's Data elements. The local tests work on
 * fresh temporary folders and answer the Windows Forms common dialogs through Dialogs. Each server
 * is disposed by its using block.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DalsaBex.IO.Store;
using Xunit;

namespace DalsaBex.Tests
{
    public class IOStoreTests
    {
        static Common LogOn(TallatroStandIn server)
        {
            server.LogOn(TallatroStandIn.User, TallatroStandIn.Password);
            // The store is opened on the application address, not on a file, so it starts at the
            // top of the server.
            return new Common(server.Url + "/tallatro/");
        }

        [Fact]
        public void TallatroOpenDialogListsTheFolderFilesAndCheckOutDownloadsTheChosenOne()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                Common store = LogOn(server);
                string[] listed = null;
                server.Answer("tvFolders", f =>
                {
                    TreeView tree = f.Find<TreeView>("tvFolders");
                    // The path goes from the organization, through the workspace, to the folder.
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Acme", "Bids", "Proposals");
                    ListView files = f.Find<ListView>("lvFiles");
                    listed = files.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    files.Items[0].Selected = true;
                    f.Find<Button>("pbOK").PerformClick();
                });
                FileDialogArgs args = new FileDialogArgs { Filter = "Projects (*.rfp)|*.rfp", FilterIndex = 1 };

                Assert.Equal(DialogResult.OK, store.ShowOpenFileDialog(ref args));
                Assert.Equal(new[] { "tender.rfp" }, listed);
                // The file URL carries the file's id, its version and its name.
                Assert.Equal(server.FileUrl(server.Tender, server.TenderVersion, "tender.rfp"), args.FileName);

                XmlNode info = null;
                string local = store.CheckOut(args.FileName, ref info);
                Assert.Equal("version 1", File.ReadAllText(local));
                // The info filled in by CheckOut records the id of the folder the file is in.
                Assert.Equal(server.Proposals, info.SelectSingleNode("//FolderID").InnerText);
            }
        }

        [Fact]
        public void TallatroCheckInUploadsANewVersionOfTheFile()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                Common store = LogOn(server);
                XmlNode info = null;
                string local = store.CheckOut(server.FileUrl(server.Tender, server.TenderVersion, "tender.rfp"), ref info);
                File.WriteAllText(local, "version 2");

                store.CheckIn(local);

                // The server still has exactly one file element after the check-in, now with a new
                // version attribute.
                XElement file = server.Data.Elements("file").Single();
                string version = (string)file.Attribute("version");
                Assert.NotEqual(server.TenderVersion, version);
                // GetFileUrl uses the info from the check-out to build the URL of the new version.
                Assert.Equal(server.FileUrl(server.Tender, version, "tender.rfp"), store.GetFileUrl(local, info));
                // The new version can be downloaded with a plain WebClient, which has no
                // credentials set.
                Assert.Equal("version 2", new WebClient().DownloadString(server.FileUrl(server.Tender, version, "tender.rfp")));
            }
        }

        [Fact]
        public void TallatroSaveDialogNamesANewFileInTheChosenFolderAndCheckInAddsIt()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                Common store = LogOn(server);
                server.Answer("tvFolders", f =>
                {
                    TreeView tree = f.Find<TreeView>("tvFolders");
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Acme", "Bids", "Proposals", "Drafts");
                    f.Find<TextBox>("edFileName").Text = "bid";
                    f.Find<Button>("pbOK").PerformClick();
                });
                FileDialogArgs args = new FileDialogArgs { Filter = "Projects (*.rfp)|*.rfp", FilterIndex = 1, DefaultExt = "rfp" };

                Assert.Equal(DialogResult.OK, store.ShowSaveFileDialog(ref args));
                XmlNode info;
                string local = store.CreateFile(args.FileName, out info);
                File.WriteAllText(local, "new bid");
                store.CheckIn(local);

                XElement file = server.Data.Elements("file").Single(f => (string)f.Attribute("name") == "bid.rfp");
                Assert.Equal(server.Drafts, (string)file.Attribute("folder"));
                // For a new file, CreateFile fills the info with the folder chosen in the dialog.
                Assert.Equal(server.Drafts, info.SelectSingleNode("//FolderID").InnerText);
            }
        }

        [Fact]
        public void TallatroSelectFolderShowsWorkspacesByOrganizationAndCreatesANewFolder()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                Common store = LogOn(server);
                string[] organizations = null, bids = null, shared = null;
                server.Answer("tvFolders", f =>
                {
                    TreeView tree = f.Find<TreeView>("tvFolders");
                    // The root nodes are organizations. Workspaces appear below them, and folders
                    // below those.
                    organizations = tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    bids = Dialogs.Node(tree.Nodes, "Acme", "Bids").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    shared = Dialogs.Node(tree.Nodes, "Globex").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Acme", "Bids");
                    f.Find<Button>("pbNewFolder").PerformClick();
                    TreeNode added = tree.SelectedNode.Nodes.Cast<TreeNode>().Last();
                    tree.Controls.OfType<TextBox>().Single().Text = "Specs";
                    added.EndEdit(false);
                    tree.SelectedNode = added;
                    f.Find<Button>("pbOK").PerformClick();
                });
                FolderDialogArgs args = new FolderDialogArgs { Caption = "Publish" };

                Assert.Equal(DialogResult.OK, store.SelectFolder(ref args));
                Assert.Equal(new[] { "Acme", "Globex" }, organizations);
                Assert.Equal(new[] { "Bids 2024", "Proposals" }, bids);
                // The second organization holds a workspace of its own, shown separately from the
                // first organization's Bids and Proposals.
                Assert.Equal(new[] { "Shared" }, shared);
                XElement specs = server.Data.Elements("folder").Single(f => (string)f.Attribute("name") == "Specs");
                Assert.Equal(server.Bids, (string)specs.Attribute("workspace"));
                // Unlike the SharePoint store, this returns a local mirror folder named by the new
                // folder's id. It does not return a URL.
                Assert.Equal(Path.Combine(Path.GetTempPath(), "127.0.0.1", (string)specs.Attribute("id")), args.FolderName);
            }
        }

        [Fact]
        public void TallatroPublishFailsWhenTheServerRefusesTheUpload()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                server.LogOn(TallatroStandIn.User, TallatroStandIn.Password);
                // No Common is built here, so the answer enters the address and connects before it
                // picks the folder.
                server.Answer("cbAddress", f =>
                {
                    f.Find<ComboBox>("cbAddress").Text = server.Url + "/tallatro/";
                    f.Find<Button>("pbConnect").PerformClick();
                    TreeView tree = f.Find<TreeView>("tvFolders");
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Acme", "Bids", "Proposals");
                    f.Find<Button>("pbOK").PerformClick();
                });
                // A new version of the file the folder holds already.
                string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), file = Path.Combine(folder, "tender.rfp");
                Directory.CreateDirectory(folder);
                File.WriteAllText(file, "version 2");
                // Uploads are refused from this point on, after the setup above has finished.
                server.RefuseUploads();

                Assert.False(new Tallatro(null).PubishProject(new[] { file }, new StringCollection()));
                Assert.Equal(server.TenderVersion, (string)server.Data.Elements("file").Single().Attribute("version"));
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TallatroDeleteFileRemovesItFromTheServer()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                Common store = LogOn(server);
                XmlNode info = null;
                string local = store.CheckOut(server.FileUrl(server.Tender, server.TenderVersion, "tender.rfp"), ref info);

                // This deletes by the local checked-out path, while the SharePoint test deletes by
                // URL.
                store.DeleteFile(local);

                Assert.Empty(server.Data.Elements("file"));
            }
        }

        [Fact]
        public void TallatroResolvesAFileUrlRelativeToTheProject()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                Common store = LogOn(server);
                // The path of a project in the local mirror of the Proposals folder.
                string project = Path.Combine(Path.GetTempPath(), "127.0.0.1", server.Proposals, "bid.rfp");

                // A plain file name is resolved against the project's folder to that file's
                // current version URL. A name the folder does not hold gives null.
                Assert.Equal(server.FileUrl(server.Tender, server.TenderVersion, "tender.rfp"),
                    store.GetFileUrl(project, "tender.rfp"));
                Assert.Null(store.GetFileUrl(project, "missing.rfp"));
            }
        }

        [Fact]
        public void TallatroLogOnRetriesARejectedPasswordUntilCancelled()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                server.LogOn(TallatroStandIn.User, "wrong", null);

                // With a wrong password, the Common constructor throws OperationCanceledException
                // and gives no store.
                Assert.Throws<OperationCanceledException>(() => new Common(server.Url + "/tallatro/"));
            }
        }

        [Fact]
        public void TallatroStoreOfASourceFileProposesTheMirrorOfItsFolderForANewProject()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                server.LogOn(TallatroStandIn.User, TallatroStandIn.Password);
                Common store = new Common(server.FileUrl(server.Tender, server.TenderVersion, "tender.rfp"));

                Assert.True(store.IsOnline);
                Assert.Equal(server.Url, store.ServerUrl);
                // The store is titled by the host name, and its new-project path mirrors the
                // file's folder under the temp folder.
                Assert.Equal("127.0.0.1", store.GetTitle());
                Assert.Equal(Path.Combine(Path.GetTempPath(), "127.0.0.1", server.Proposals), store.GetNewProjectPath());
                Assert.Equal("tender.rfp", store.GetFileTitle(server.FileUrl(server.Tender, server.TenderVersion, "tender.rfp")));
            }
        }

        static string NewFolder()
        {
            // The "store-" prefix and a GUID keep the local tests apart from the host mirror
            // folders.
            string folder = Path.Combine(Path.GetTempPath(), "store-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void LocalStoreCreatesTheProjectFolderAndThenFindsTheFile()
        {
            string project = Path.Combine(NewFolder(), "bids", "bid.rfp");
            Common store = new Common(project);
            XmlNode info;

            // CreateFile returns the path unchanged. It creates the missing folder but does not
            // create the file.
            Assert.Equal(project, store.CreateFile(project, out info));
            Assert.True(Directory.Exists(Path.GetDirectoryName(project)));
            Assert.False(store.FileExists(project));
            File.WriteAllText(project, "bid");
            Assert.True(store.FileExists(project));
            // A local store is not online and has no server URL.
            Assert.False(store.IsOnline);
            Assert.Null(store.ServerUrl);
            Assert.Equal(Path.GetDirectoryName(project), store.GetNewProjectPath());
        }

        [Fact]
        public void LocalStoreOpensAndSavesThroughTheFileDialogs()
        {
            string folder = NewFolder();
            string existing = Path.Combine(folder, "a.rfp");
            File.WriteAllText(existing, "a");
            Common store = new Common(existing);

            // The file dialog is answered by typing the full path into its name box and clicking
            // Open.
            Dialogs.AnswerCommonDialog(f => { Dialogs.FileNameBox(f).Text = existing; Dialogs.Button(f, "Open").PerformClick(); });
            FileDialogArgs open = new FileDialogArgs { Filter = "Projects (*.rfp)|*.rfp", FilterIndex = 1, InitialDirectory = folder };
            Assert.Equal(DialogResult.OK, store.ShowOpenFileDialog(ref open));
            Assert.Equal(existing, open.FileName);
            // FileNames holds the same single path as FileName.
            Assert.Equal(new[] { existing }, open.FileNames);

            Dialogs.AnswerCommonDialog(f => { Dialogs.FileNameBox(f).Text = Path.Combine(folder, "b.rfp"); Dialogs.Button(f, "Save").PerformClick(); });
            FileDialogArgs save = new FileDialogArgs { Filter = "Projects (*.rfp)|*.rfp", FilterIndex = 1, InitialDirectory = folder };
            Assert.Equal(DialogResult.OK, store.ShowSaveFileDialog(ref save));
            Assert.Equal(Path.Combine(folder, "b.rfp"), save.FileName);
        }

        [Fact]
        public void LocalFolderPickedInTheFolderDialogGivesTheLocationTitle()
        {
            string folder = Path.Combine(NewFolder(), "Bids");
            Directory.CreateDirectory(folder);
            Network local = new Network(folder);
            Dialogs.AnswerCommonDialog(f => Dialogs.Button(f, "OK").PerformClick());
            FolderDialogArgs args = new FolderDialogArgs { Caption = "Project folder", FolderName = folder };

            Assert.Equal(DialogResult.OK, local.SelectFolder(ref args));
            // The chosen folder becomes the project path, and GetTitle then returns that folder's
            // own name.
            local.ProjectPath = args.FolderName;
            Assert.Equal(folder, args.FolderName);
            Assert.Equal("Bids", local.GetTitle());
        }

        [Fact]
        public void CheckFileExistsAcceptsExistingFilesAndUrls()
        {
            string file = Path.Combine(NewFolder(), "rfp.docx");
            // The file is checked before and after it exists. The https URL is accepted as well.
            Assert.False(Common.CheckFileExists(file));
            File.WriteAllText(file, "rfp");
            Assert.True(Common.CheckFileExists(file));
            Assert.True(Common.CheckFileExists("https://acme.tallatro.com/tallatro/PROD_ALLS/x"));
        }
    }
}
