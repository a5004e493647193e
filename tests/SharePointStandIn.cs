using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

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
    /// Uri(Url), User, Password, ""), so that no prompt opens.
    /// </summary>
    sealed class SharePointStandIn : IDisposable
    {
        public const string User = "alice", Password = "secret";
        public const string Library = "/Shared Documents", Folder = Library + "/Proposals", Tender = Folder + "/tender.rfp";

        readonly string m_data = Path.Combine(Path.GetTempPath(), "sharepoint-" + Guid.NewGuid().ToString("N"));
        readonly Process m_server;
        readonly SynchronizationContext m_context;
        static readonly HashSet<int> s_ports = new HashSet<int>();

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

            // A port is used once per test run: the code keeps the logins it made per address.
            int port;
            do
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            while (!s_ports.Add(port));
            Url = "http://127.0.0.1:" + port;

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SharePointServer.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            m_server = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + port + " \"" + m_data + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            m_server.StandardOutput.ReadLine();

            // As in TallatroStandIn: the store's transfers post to the WinForms context of the
            // thread, so this thread gets a context of its own.
            m_context = SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new ThreadContext());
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
            SynchronizationContext.SetSynchronizationContext(m_context);
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        /// <summary>Runs what is posted to it on the thread that made it, when that thread handles its messages.</summary>
        sealed class ThreadContext : SynchronizationContext
        {
            readonly Control m_control = new Control();

            public ThreadContext()
            {
                // Reading the handle makes the window on this thread, which BeginInvoke needs.
                IntPtr handle = m_control.Handle;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                m_control.BeginInvoke(d, state);
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                m_control.Invoke(d, state);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
