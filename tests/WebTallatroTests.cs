/*
 * Checks the Tallatro web connector against a TallatroStandIn server that each test starts and
 * disposes in its own using block, so no server state carries from one test to the next. Three
 * tests log the known user on at the server, build a Connecter on its URL with a
 * CredentialManager, and read the user id, workspaces, folders, files and download link through
 * it. The last test passes the Connecter's lists to the static PrvHierarchy helpers, which sort
 * workspaces and folders into roots and children and filter files by a wildcard mask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DalsaBex.Web;
using DalsaBex.Web.Tallatro;
using Xunit;

namespace DalsaBex.Tests
{
    public class WebTallatroTests
    {
        /// <summary>
        /// Logs on at the server before the Connecter is made, so each test that uses it starts
        /// from a logged-on session with a fresh CredentialManager.
        /// </summary>
        static Connecter LogOn(TallatroStandIn server, CredentialManager credentials)
        {
            server.LogOn(TallatroStandIn.User, TallatroStandIn.Password);
            return new Connecter(server.Url, credentials);
        }

        [Fact]
        public void ConnecterLogsOnAndListsTheWorkspacesOfTheUser()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                Connecter connecter = LogOn(server, new CredentialManager());

                Assert.Equal(server.Alice, connecter.UserId.Id.Value);
                // The names are sorted so that only the set of three workspaces is checked, not
                // the order in which the Connecter returns them.
                Assert.Equal(new[] { "Bids", "Bids 2024", "Shared" }, connecter.Workspaces.Select(w => w.Name).OrderBy(n => n));
            }
        }

        [Fact]
        public void ConnecterLogsOnWithStoredCredentialsThatHaveNoDomain()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                CredentialManager credentials = new CredentialManager();
                // The credentials are stored for the integration service's address with an empty
                // domain, and AddCredentials must report that it stored them.
                Assert.True(credentials.AddCredentials(new Uri(server.Url + "/TallatroIntegrationWS"), TallatroStandIn.User, TallatroStandIn.Password, ""));
                // A refused logon name would end in error boxes: they are closed to fail fast.
                Timer errors = new Timer { Interval = 50 };
                // A WinForms timer ticks only while messages are pumped, as a box's own loop does;
                // each tick closes every open form, copied to an array first because closing a
                // form changes OpenForms.
                errors.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                        box.Close();
                };
                errors.Start();
                try
                {
                    // Unlike the other tests there is no server.LogOn call here: the Connecter
                    // must log on from the stored credentials alone.
                    Assert.Equal(server.Alice, new Connecter(server.Url, credentials).UserId.Id.Value);
                }
                finally
                {
                    // Stopped in finally so that a failing assert does not leave the timer closing
                    // forms.
                    errors.Stop();
                }
            }
        }

        [Fact]
        public void ConnecterBrowsesFoldersAndFilesAndResolvesTheDownloadUrl()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                Connecter connecter = LogOn(server, new CredentialManager());
                // The server gives the folder id as text; CreateObjectID wraps the parsed Guid in
                // the ObjectID that the Connecter's calls take.
                ObjectID proposals = PrvHierarchy.CreateObjectID(new Guid(server.Proposals));

                FileFolderBO folder = connecter.GetFolderInfo(proposals);
                Assert.Equal("Proposals", folder.Name);
                Assert.Equal(new[] { "Drafts" }, connecter.GetSubFolders(proposals).Select(f => f.Name));
                FileBO file = connecter.GetFiles(folder).Single();
                Assert.Equal("tender.rfp", file.Name);
                Assert.Equal(file.Id.Value, connecter.GetFileInfo("tender.rfp", proposals).Id.Value);
                Assert.Equal("tender.rfp", connecter.GetFileInfo(file.Id).Name);
                // A name that is not in the folder gives null rather than an exception.
                Assert.Null(connecter.GetFileInfo("missing.rfp", proposals));
                // The resolved URL is fetched as it is, and the server answers with the file's
                // content.
                Assert.Equal("version 1", new WebClient().DownloadString(connecter.FormatDownloadFile(file)));
            }
        }

        [Fact]
        public void PrvHierarchyGroupsWorkspacesAndFoldersAndFiltersFiles()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                Connecter connecter = LogOn(server, new CredentialManager());
                List<WorkspaceBO> workspaces = connecter.Workspaces;
                ObjectID acme = PrvHierarchy.CreateObjectID(new Guid(server.Acme));
                ObjectID bids = PrvHierarchy.CreateObjectID(new Guid(server.Bids));
                ObjectID proposals = PrvHierarchy.CreateObjectID(new Guid(server.Proposals));
                // Proposals itself is added after its subfolders, so the top-level check has both
                // a root and its child to tell apart.
                List<FolderBaseDO> folders = new List<FolderBaseDO>(connecter.GetSubFolders(proposals)) { connecter.GetFolderInfo(proposals) };
                List<FileBO> files = connecter.GetFiles(connecter.GetFolderInfo(proposals));

                Assert.Equal(new[] { "Bids" }, PrvHierarchy.GetTopLevelWorkspacesByOrganization(acme, workspaces).Select(w => w.Name));
                // "Bids 2024" is a child of "Bids", which is why it is missing from the top level
                // above.
                Assert.Equal(new[] { "Bids 2024" }, PrvHierarchy.GetSubWorkspaces(bids, workspaces).Select(w => w.Name));
                // A workspace whose parent the user cannot see is a root.
                Assert.Equal(new[] { "Bids 2024" }, PrvHierarchy.GetTopLevelWorkspacesByOrganization(acme, workspaces.Where(w => w.Name != "Bids").ToList()).Select(w => w.Name));
                Assert.Equal(new[] { "Proposals" }, PrvHierarchy.GetTopLevelFileFolders(folders).Select(f => f.Name));
                Assert.Equal(new[] { "Drafts" }, PrvHierarchy.GetSubFolders(proposals, folders).Select(f => f.Name));
                // The mask matches on the extension: "*.rfp" and "*.*" keep the one file, "*.docx"
                // keeps none, and a null mask gives an empty list rather than all files.
                Assert.Single(PrvHierarchy.GetFilesOfType("*.rfp", files));
                Assert.Single(PrvHierarchy.GetFilesOfType("*.*", files));
                Assert.Empty(PrvHierarchy.GetFilesOfType("*.docx", files));
                Assert.Empty(PrvHierarchy.GetFilesOfType(null, files));
            }
        }
    }
}
