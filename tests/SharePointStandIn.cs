using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using DalsaBex.IO.Store;
using CredentialManager = DalsaBex.Web.CredentialManager;

namespace DalsaBex.Tests
{
    /// <summary>
    /// Starts the SharePoint stand-in server (stubs/SharePointServer) on a free port over a data
    /// folder filled with one small site, and stops it on Dispose. The site "Team Site" (at /) has
    /// the sub-web "Projects" (/projects), the custom list "Tasks" and the document library
    /// "Documents" (/Shared Documents) with the choice field "Status" (Draft, Final), the default
    /// view "All Documents", the folders "Proposals" and "Proposals/Drafts", and "tender.rfp"
    /// (content "version 1", Status Draft) in "Proposals". Alice and Bob may sign in; a login is
    /// best given before the code asks for it, e.g. with CredentialManager.AddCredentials(new
    /// Uri(Url), User, Password, "") or, for the stores, GiveTheStoresTheLogin(), so that no
    /// prompt opens.
    /// </summary>
    sealed class SharePointStandIn : IDisposable
    {
        public const string User = "alice", Password = "secret";
        public const string Library = "/Shared Documents", Folder = Library + "/Proposals", Tender = Folder + "/tender.rfp";

        readonly string m_data = Path.Combine(Path.GetTempPath(), "sharepoint-" + Guid.NewGuid().ToString("N"));
        readonly Process m_server;
        readonly SynchronizationContext m_context;

        /// <param name="authentication">"Windows" (Basic logins) or "Forms" (Authentication.asmx sign-in).</param>
        public SharePointStandIn(string authentication = "Windows")
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ContentPath(Tender)));
            File.WriteAllText(ContentPath(Tender), "version 1");
            new XElement("sharepoint", new XAttribute("authentication", authentication),
                new XElement("user", new XAttribute("login", User), new XAttribute("password", Password),
                    new XAttribute("name", "Alice Smith"), new XAttribute("email", "alice@example.com")),
                new XElement("user", new XAttribute("login", "bob"), new XAttribute("password", "bob"), new XAttribute("name", "Bob Jones")),
                new XElement("web", new XAttribute("url", "/"), new XAttribute("title", "Team Site"),
                    new XElement("web", new XAttribute("url", "/projects"), new XAttribute("title", "Projects")),
                    new XElement("list", new XAttribute("id", Guid.NewGuid()), new XAttribute("title", "Tasks"), new XAttribute("url", "Lists/Tasks"), new XAttribute("template", 100)),
                    new XElement("list", new XAttribute("id", Guid.NewGuid()), new XAttribute("title", "Documents"), new XAttribute("url", Library.TrimStart('/')),
                        new XAttribute("description", "Project documents"), new XAttribute("template", 101),
                        new XElement("field", new XAttribute("name", "Status"), new XAttribute("title", "Status"), new XAttribute("type", "Choice"),
                            new XElement("choice", "Draft"), new XElement("choice", "Final")),
                        new XElement("view", new XAttribute("id", Guid.NewGuid()), new XAttribute("title", "All Documents"), new XAttribute("default", "true"),
                            new XAttribute("fields", "LinkFilename Modified Status")),
                        new XElement("folder", new XAttribute("id", 1), new XAttribute("name", "Proposals"),
                            new XElement("folder", new XAttribute("id", 2), new XAttribute("name", "Drafts")),
                            new XElement("file", new XAttribute("id", 3), new XAttribute("name", "tender.rfp"), new XAttribute("author", User),
                                new XAttribute("modified", "2024-03-01T10:00:00Z"),
                                new XElement("value", new XAttribute("field", "Status"), "Draft")))))
            ).Save(Path.Combine(m_data, "sharepoint.xml"));

            int port = StandIn.FreePort();
            Url = "http://127.0.0.1:" + port;
            m_server = Process.Start(StandIn.Program("SharePointServer.exe", port + " \"" + m_data + "\""));
            m_server.StandardOutput.ReadLine();
            m_context = StandIn.OwnContext();
        }

        /// <summary>The server address, e.g. http://127.0.0.1:40123 (the address of the site's top web).</summary>
        public string Url { get; private set; }

        /// <summary>The data file the server keeps its state in.</summary>
        public XElement Data { get { return XElement.Load(Path.Combine(m_data, "sharepoint.xml")); } }

        /// <summary>The absolute address of a server-relative one, e.g. FileUrl(Tender).</summary>
        public string FileUrl(string serverRelativeUrl)
        {
            return Url + Uri.EscapeUriString(serverRelativeUrl);
        }

        /// <summary>Where the server keeps the content of the file at a server-relative address.</summary>
        public string ContentPath(string serverRelativeUrl)
        {
            return Path.Combine(m_data, "files", serverRelativeUrl.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>Stops the server and deletes its data.</summary>
        public void Dispose()
        {
            if (!m_server.HasExited)
                m_server.Kill();
            m_server.WaitForExit();
            Directory.Delete(m_data, true);
            StandIn.RestoreContext(m_context);
        }

        /// <summary>The item (web, list, folder or file) of that name in the data, or null.</summary>
        public XElement Item(string name)
        {
            return Data.Descendants().SingleOrDefault(e => (string)e.Attribute("name") == name);
        }

        /// <summary>Gives the stores the login for the stand-in, as the login prompt would.</summary>
        public void GiveTheStoresTheLogin()
        {
            CredentialManager credentials = (CredentialManager)typeof(Common).GetProperty("CredentialMgr", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            credentials.AddCredentials(new Uri(Url), User, Password, "");
        }
    }
}
