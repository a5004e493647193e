/*
 * Tests the SharePoint path of Common against a SharePointStandIn, disposed by its using block.
 * Each test hands the login to the stores, builds a Common on a URL of the site, and calls a store
 * method. Where that method shows the folder browser, Dialogs.Answer is registered first, because
 * the call blocks until the window closes. The answer works the tree and list on the UI thread
 * through control names and saves what it read into local variables, which are checked after the
 * call returns. Results are checked against the returned arguments and against the server's XML
 * items and content files.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using DalsaBex.IO.Store;
using Xunit;

namespace DalsaBex.Tests
{
    public class IOStoreSharePointTests
    {
        /// <summary>Gives the stores the login for the stand-in, as the login prompt would.</summary>
        static Common Open(SharePointStandIn server, string url)
        {
            // The login is handed over before new Common, because the store is given its URL at
            // construction.
            server.GiveTheStoresTheLogin();
            return new Common(url);
        }

        static string[] Texts(TreeNode node)
        {
            // Returns the child node texts in tree order, so the checks also cover the order.
            return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void WssOpenDialogBrowsesTheSiteAndCheckOutDownloadsTheChosenFile()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                Common store = Open(server, server.FileUrl(SharePointStandIn.Library));
                // Neither a file without an extension nor one whose extension begins the filter's is listed.
                using (WebClient client = new WebClient { Credentials = new NetworkCredential(SharePointStandIn.User, SharePointStandIn.Password) })
                {
                    client.UploadString(server.FileUrl(SharePointStandIn.Folder + "/notes"), "PUT", "no extension");
                    client.UploadString(server.FileUrl(SharePointStandIn.Folder + "/tender.rf"), "PUT", "shorter extension");
                }
                // These arrays are filled inside the answer and checked only after the modal call
                // has returned.
                string[] site = null, library = null, listed = null;
                Dialogs.Answer<Form>(f =>
                {
                    TreeView tree = f.Find<TreeView>("tvFolders");
                    // Node waits for the tree to load. It also opens any node still marked " ..."
                    // on the way down, which is why the later paths can reach into Documents.
                    site = Texts(Dialogs.Node(tree.Nodes, "Team Site"));
                    library = Texts(Dialogs.Node(tree.Nodes, "Team Site", "Documents"));
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Team Site", "Documents", "Proposals");
                    ListView files = f.Find<ListView>("lvFiles");
                    listed = files.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    // Selects the first listed file, which the check on listed shows is
                    // tender.rfp.
                    files.Items[0].Selected = true;
                    f.Find<Button>("pbOK").PerformClick();
                });
                FileDialogArgs args = new FileDialogArgs { Filter = "Projects (*.rfp)|*.rfp", FilterIndex = 1, InitialDirectory = server.FileUrl(SharePointStandIn.Library) };

                Assert.Equal(DialogResult.OK, store.ShowOpenFileDialog(ref args));
                // "Projects ..." is a node whose children are not loaded yet, so its text still
                // ends in the " ..." marker.
                Assert.Equal(new[] { "Projects ...", "Documents" }, site);
                Assert.Equal(new[] { "Proposals" }, library);
                Assert.Equal(new[] { "tender.rfp" }, listed);
                // The chosen file comes back as a full URL on the server, not as a local path.
                Assert.Equal(server.Url + SharePointStandIn.Tender, args.FileName);

                XmlNode info = null;
                // CheckOut returns a local copy, and the server records the user in the item's
                // checkedOutTo attribute.
                string local = store.CheckOut(args.FileName, ref info);
                Assert.Equal("version 1", File.ReadAllText(local));
                Assert.Equal(SharePointStandIn.User, (string)server.Item("tender.rfp").Attribute("checkedOutTo"));
            }
        }

        [Fact]
        public void WssSaveDialogNamesANewFileInTheChosenFolderAndSaveUploadsIt()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                Common store = Open(server, server.FileUrl(SharePointStandIn.Library));
                Dialogs.Answer<Form>(f =>
                {
                    TreeView tree = f.Find<TreeView>("tvFolders");
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Team Site", "Documents", "Proposals", "Drafts");
                    f.Find<TextBox>("edFileName").Text = "bid";
                    f.Find<Button>("pbOK").PerformClick();
                });
                FileDialogArgs args = new FileDialogArgs { Filter = "Projects (*.rfp)|*.rfp", FilterIndex = 1, InitialDirectory = server.FileUrl(SharePointStandIn.Folder) };

                Assert.Equal(DialogResult.OK, store.ShowSaveFileDialog(ref args));
                XmlNode info;
                // CreateFile gives a local path to write to. The server holds the content only
                // after Save uploads it.
                string local = store.CreateFile(args.FileName, out info);
                File.WriteAllText(local, "new bid");
                store.Save(local);

                Assert.Equal(server.Url + SharePointStandIn.Folder + "/Drafts/bid.rfp", args.FileName);
                Assert.Equal("new bid", File.ReadAllText(server.ContentPath(SharePointStandIn.Folder + "/Drafts/bid.rfp")));
            }
        }

        [Fact]
        public void WssStoreOfAFileIsTitledByItsSiteAndProposesTheLocalCopyOfItsFolderForANewProject()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                Common store = Open(server, server.FileUrl(SharePointStandIn.Tender));

                Assert.Equal("Team Site", store.GetTitle());
                // The local path uses the library's folder name, "Shared Documents", under a
                // folder named for the host. The tree shows the same library as "Documents".
                Assert.Equal(Path.Combine(Path.GetTempPath(), "127.0.0.1", "Shared Documents", "Proposals"), store.GetNewProjectPath());
            }
        }

        [Fact]
        public void WssSaveWritesTheFileBackAndCheckInReleasesIt()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                Common store = Open(server, server.FileUrl(SharePointStandIn.Tender));
                XmlNode info = null;
                string local = store.CheckOut(server.FileUrl(SharePointStandIn.Tender), ref info);
                File.WriteAllText(local, "version 2");

                // Save uploads the local content. CheckIn then releases the item and clears
                // checkedOutTo.
                store.Save(local);
                store.CheckIn(local);

                Assert.Equal("version 2", File.ReadAllText(server.ContentPath(SharePointStandIn.Tender)));
                Assert.Null(server.Item("tender.rfp").Attribute("checkedOutTo"));
            }
        }

        [Fact]
        public void WssUndoCheckOutReleasesTheFileUnchanged()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                Common store = Open(server, server.FileUrl(SharePointStandIn.Tender));
                XmlNode info = null;
                string local = store.CheckOut(server.FileUrl(SharePointStandIn.Tender), ref info);
                File.WriteAllText(local, "version 2");

                // The local file was changed, but undoing the check-out releases the item and
                // leaves the server content at version 1.
                store.UndoCheckOut(local);

                Assert.Null(server.Item("tender.rfp").Attribute("checkedOutTo"));
                Assert.Equal("version 1", File.ReadAllText(server.ContentPath(SharePointStandIn.Tender)));
            }
        }

        [Fact]
        public void WssSelectFolderCreatesANewFolderInTheLibrary()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                Common store = Open(server, server.FileUrl(SharePointStandIn.Tender));
                Dialogs.Answer<Form>(f =>
                {
                    TreeView tree = f.Find<TreeView>("tvFolders");
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Team Site", "Documents", "Proposals");
                    // The new folder button adds a child under the selected node and starts
                    // editing its label. The text box typed into belongs to the tree.
                    f.Find<Button>("pbNewFolder").PerformClick();
                    TreeNode added = tree.SelectedNode.Nodes.Cast<TreeNode>().Last();
                    tree.Controls.OfType<TextBox>().Single().Text = "Specs";
                    // EndEdit(false) commits the label rather than cancelling it, and that commit
                    // creates the folder on the server.
                    added.EndEdit(false);
                    tree.SelectedNode = added;
                    f.Find<Button>("pbOK").PerformClick();
                });
                FolderDialogArgs args = new FolderDialogArgs { Caption = "Publish", FolderName = server.FileUrl(SharePointStandIn.Folder) };

                Assert.Equal(DialogResult.OK, store.SelectFolder(ref args));
                // The result is a URL on the server, made of the chosen folder plus the new name.
                Assert.Equal(server.Url + SharePointStandIn.Folder + "/Specs", args.FolderName);
                Assert.Equal("folder", server.Item("Specs").Name.LocalName);
                // The new item is a folder element placed under Proposals in the server data.
                Assert.Equal("Proposals", (string)server.Item("Specs").Parent.Attribute("name"));
            }
        }

        [Fact]
        public void WssDeleteFileRemovesItFromTheLibrary()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                Common store = Open(server, server.FileUrl(SharePointStandIn.Tender));

                // The file is deleted by its URL, with no check-out first.
                store.DeleteFile(server.FileUrl(SharePointStandIn.Tender));

                Assert.DoesNotContain(server.Data.Descendants("file"), f => (string)f.Attribute("name") == "tender.rfp");
            }
        }
    }
}
