using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DalsaBex.Forms.ProgressDialogs.WndProgress;
using Timer = System.Windows.Forms.Timer;

namespace DalsaBex.Tests
{
    /// <summary>
    /// Starts the Tallatro stand-in server (stubs/TallatroServer) on a free port over a data
    /// folder filled with one small site, and stops it on Dispose. Alice owns the workspace
    /// "Bids" (Acme) with its sub-workspace "Bids 2024" and the folders "Proposals" and
    /// "Proposals/Drafts"; "tender.rfp" (content "version 1") lies in "Proposals". Bob owns
    /// "Shared" (Globex), of which Alice is a member.
    /// </summary>
    sealed class TallatroStandIn : IDisposable
    {
        public const string User = "alice", Password = "secret";
        public readonly string Alice = NewId(), Bob = NewId(), Acme = NewId(), Globex = NewId(),
            Bids = NewId(), Bids2024 = NewId(), Shared = NewId(), Proposals = NewId(), Drafts = NewId(),
            Tender = NewId(), TenderVersion = NewId();

        readonly string m_data = Path.Combine(Path.GetTempPath(), "tallatro-" + Guid.NewGuid().ToString("N"));
        readonly Process m_server;
        readonly SynchronizationContext m_context;
        readonly List<Timer> m_timers = new List<Timer>();

        public TallatroStandIn()
        {
            Directory.CreateDirectory(Path.Combine(m_data, "files"));
            File.WriteAllText(Path.Combine(m_data, "files", TenderVersion), "version 1");
            new XElement("tallatro",
                Item("user", Alice, "logon", User, "password", Password),
                Item("user", Bob, "logon", "bob", "password", "bob"),
                Item("organization", Acme, "name", "Acme"),
                Item("organization", Globex, "name", "Globex"),
                Item("workspace", Bids, "name", "Bids", "organization", Acme, "parent", Bids, "owner", Alice),
                Item("workspace", Bids2024, "name", "Bids 2024", "organization", Acme, "parent", Bids, "owner", Alice),
                Item("workspace", Shared, "name", "Shared", "organization", Globex, "parent", Shared, "owner", Bob, "members", Alice),
                Item("folder", Proposals, "name", "Proposals", "workspace", Bids, "parent", Proposals, "owner", Alice),
                Item("folder", Drafts, "name", "Drafts", "workspace", Bids, "parent", Proposals, "owner", Alice),
                Item("file", Tender, "name", "tender.rfp", "folder", Proposals, "owner", Alice, "version", TenderVersion)
            ).Save(Path.Combine(m_data, "tallatro.xml"));

            int port = StandIn.FreePort();
            Url = "http://127.0.0.1:" + port;
            m_server = Process.Start(StandIn.Program("TallatroServer.exe", port + " \"" + m_data + "\""));
            m_server.StandardOutput.ReadLine();
            m_context = StandIn.OwnContext();
        }

        /// <summary>The server address, e.g. http://127.0.0.1:40123.</summary>
        public string Url { get; private set; }

        /// <summary>The data file the server keeps its state in.</summary>
        public XElement Data { get { return XElement.Load(Path.Combine(m_data, "tallatro.xml")); } }

        /// <summary>Makes the server fail every upload: the folder it keeps them in is removed.</summary>
        public void RefuseUploads()
        {
            Directory.Delete(Path.Combine(m_data, "temp"), true);
        }

        /// <summary>The download address of a file version, as the server serves it.</summary>
        public string FileUrl(string file, string version, string name)
        {
            return Url + "/tallatro/PROD_ALLS/{" + file + "}/{" + version + "}_" + name;
        }

        /// <summary>
        /// Answers the next login prompts in turn: each with the user and the next password; a
        /// null password cancels the prompt. No prompt comes when the store's credentials for
        /// this address are known already.
        /// </summary>
        public void LogOn(string user, params string[] passwords)
        {
            int answered = 0;
            Form last = null;
            Answer(f => f != last && f.Controls.Find("txtUserName", true).Length > 0, prompt =>
            {
                last = prompt;
                string password = passwords[answered++];
                prompt.Find<TextBox>("txtUserName").Text = user;
                prompt.Find<TextBox>("txtPassword").Text = password;
                prompt.Find<Button>(password == null ? "pbCancel" : "pbOK").PerformClick();
                return answered == passwords.Length;
            });
        }

        /// <summary>Answers the first visible window that holds a control of the given name.</summary>
        public void Answer(string control, Action<Form> answer)
        {
            Answer(f => f.Controls.Find(control, true).Length > 0, f => { answer(f); return true; });
        }

        /// <summary>Answers visible windows that match until the answer returns true; Dispose stops it, or it gives up after a minute.</summary>
        void Answer(Func<Form, bool> which, Func<Form, bool> answer)
        {
            m_timers.Add(Dialogs.Answer(which, answer));
        }

        /// <summary>Stops the answers, closes the progress windows left open, stops the server and deletes its data and the store's local copies of its folders.</summary>
        public void Dispose()
        {
            foreach (Timer timer in m_timers)
                timer.Stop();
            // A progress window left open by a failed transfer would be answered by the next test.
            foreach (ProgressDialog window in Application.OpenForms.OfType<ProgressDialog>().ToArray())
                window.Close();
            if (!m_server.HasExited)
                m_server.Kill();
            m_server.WaitForExit();
            foreach (XElement item in Data.Elements())
            {
                string mirror = Path.Combine(Path.GetTempPath(), "127.0.0.1", (string)item.Attribute("id"));
                if (Directory.Exists(mirror))
                    Directory.Delete(mirror, true);
            }
            Directory.Delete(m_data, true);
            StandIn.RestoreContext(m_context);
        }

        static string NewId()
        {
            return Guid.NewGuid().ToString().ToUpperInvariant();
        }

        static XElement Item(string kind, string id, params string[] attributes)
        {
            XElement item = new XElement(kind, new XAttribute("id", id));
            for (int i = 0; i < attributes.Length; i += 2)
                item.SetAttributeValue(attributes[i], attributes[i + 1]);
            return item;
        }
    }
}
