/*
 * Drives the WinForms main window through its menu items, toolbar buttons, drag and drop and
 * protected overrides, and then checks what reaches the disk, the settings, the servers and the
 * window title. Each test gets a fresh main window and its own temporary folder, and writes its
 * project files and Word documents there with the helpers at the end. Dialogs are answered ahead
 * of time through the Dialogs helpers: each answer is registered before the click that opens the
 * window. A one-second watch closes any modal window that no answer handled. Dispose closes the
 * project and the window, puts the recent list and the last folder back, and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using DalsaBex.Forms;
using DalsaBex.Licensing;
using DalsaBex.Meridian;
using DalsaBex.Meridian.WinApp;
using DalsaBex.Meridian.WinApp.UI;
using Xunit;
using Settings = DalsaBex.Meridian.WinApp.Properties.Settings;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Tests
{
    /// <summary>
    /// The project jobs of the WinForms program (006): new, open, save, close and exit, the
    /// properties, the stores, the project documents, storyboards and export, about, trial and
    /// help, each started from the main window's handlers behind the licence check.
    /// </summary>
    public class WinAppProjectTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path, so that tests never share files. Dispose deletes it
        /// with everything in it.
        /// </summary>
        readonly string m_folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Captured when the test object is built, before any test changes the setting, so that
        /// Dispose can write the value back.
        /// </summary>
        readonly string m_lastOpened = Settings.Default.LastOpenedFileDir;
        /// <summary>
        /// Copied into an array because the tests change the same collection. A null list stays
        /// null, so RestoreRecent can tell "no list" apart from "empty list".
        /// </summary>
        readonly string[] m_recent = Settings.Default.MruList == null ? null : Settings.Default.MruList.Cast<string>().ToArray();
        /// <summary>
        /// This is not readonly because the trial test closes this window and replaces it with one
        /// built for a trial licence.
        /// </summary>
        MainForm m_ui;
        /// <summary>
        /// This is a Windows Forms timer, so its Tick runs on the UI thread, and only while
        /// messages are pumped, for example inside a modal dialog's loop.
        /// </summary>
        readonly Timer m_watch = new Timer { Interval = 1000 };
        /// <summary>
        /// Records when the watch first saw each modal form. Each later tick measures that form's
        /// age from this time.
        /// </summary>
        readonly Dictionary<Form, DateTime> m_seen = new Dictionary<Form, DateTime>();
        /// <summary>
        /// Text and message of each window the watch had to close. Dispose asserts that this list
        /// is empty.
        /// </summary>
        readonly List<string> m_unanswered = new List<string>();

        public WinAppProjectTests()
        {
            // The folder is made before any helper writes into it.
            Directory.CreateDirectory(m_folder);
            // Builds the main window after the licence check with false, the non-trial case. The
            // trial test builds its own window with true.
            m_ui = WinApp.BehindTheCheck(false);
            // A window that no answer of the test closes within twenty seconds is recorded and
            // closed, so that the test fails instead of waiting for ever.
            m_watch.Tick += delegate
            {
                // Copied to an array because closing a form changes Application.OpenForms during
                // the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    // The first sighting only starts the clock. Because of the one-second
                    // interval, a form is closed between about 20 and 21 seconds after it first
                    // shows.
                    if (!m_seen.ContainsKey(form))
                        m_seen[form] = DateTime.Now;
                    else if (DateTime.Now - m_seen[form] > TimeSpan.FromSeconds(20))
                    {
                        // The title and message are kept, so the failure in Dispose says which
                        // window was left unanswered.
                        m_unanswered.Add(form.Text + ": " + MessageOf(form));
                        form.Close();
                    }
                }
            };
            // The watch starts only after the window exists and the handler is attached.
            m_watch.Start();
        }

        /// <summary>
        /// Cleanup runs in a fixed order: forget the project, then close it, then the window, then
        /// reset the static state and settings, and delete the folder last. The unanswered-window
        /// assertion comes at the very end, so a failure there still leaves the settings and files
        /// cleaned up.
        /// </summary>
        public void Dispose()
        {
            // Mono's Application.Exit closes the window without its FormClosed event, which
            // closes the project on Windows.
            if (m_ui.IsDisposed)
                typeof(Program).GetField("m_theProject", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // The project is closed while the window still exists, so its documents and tabs are
            // released before the window goes.
            if (Program.Project != null)
                Program.CloseProject();
            if (!m_ui.IsDisposed)
                m_ui.Close();
            // Clears the main window that WinApp holds, so the next test's BehindTheCheck builds a
            // new one.
            WinApp.ForgetTheMainWindow();
            // Clears the command-line arguments that some tests set, so ProcessArgs in a later
            // test sees none.
            Program.Args = null;
            RestoreRecent();
            Settings.Default.LastOpenedFileDir = m_lastOpened;
            // The watch stops before the folder is deleted.
            m_watch.Stop();
            Directory.Delete(m_folder, true);
            // Comes last so that a failing assertion does not skip the cleanup above.
            Assert.Empty(m_unanswered);
        }

        [Fact]
        public void NewProjectIsMadeFromASourceDocumentInItsOwnFolder()
        {
            // The source document sits directly in the test folder. The new project is expected to
            // copy it into its own folder.
            string source = Docx("Tender.docx", "Scope", "The offeror shall submit a plan.");
            string[] errors = null;
            // This one answer handles both OK presses: the first fails validation and keeps the
            // dialog open, and the second succeeds once the fields are filled.
            Dialogs.Answer<NewProjectDialog>(f =>
            {
                // An empty title and a missing document are marked, and OK keeps the dialog open.
                ErrorProvider provider = WinApp.Field<ErrorProvider>(f, "errorProvider");
                TextBox title = f.Find<TextBox>("edTitle");
                f.Find<TextBox>("edFile").Text = Path.Combine(m_folder, "Missing.docx");
                title.Text = string.Empty;
                // OnValidating is protected on Control, so it is called through reflection to run
                // the title's validation without moving focus.
                MethodInfo validating = typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic);
                validating.Invoke(title, new object[] { new System.ComponentModel.CancelEventArgs() });
                f.Find<Button>("pbOK").PerformClick();
                // The errors are read right after the failed OK, before the fields are corrected.
                errors = new[] { provider.GetError(title), provider.GetError(f.Find<TextBox>("edFile")) };
                title.Text = "Tender";
                validating.Invoke(title, new object[] { new System.ComponentModel.CancelEventArgs() });

                // Each control is focused before it changes, as it would be when a user types into
                // it.
                f.Find<TextBox>("edFile").Focus();
                f.Find<TextBox>("edFile").Text = source;
                ComboBox location = f.Find<ComboBox>("cbProjLocation");
                location.Focus();
                // Choosing the test folder as the location puts the project in a subfolder named
                // after the title: m_folder/Tender/Tender.mpml, as asserted below.
                location.SelectedItem = m_folder;
                f.Find<Button>("pbOK").PerformClick();
            });
            Click("newToolStripMenuItem");

            // The empty title is reported under the text box's own name, and the missing file gets
            // its own text.
            Assert.Equal(new[] { "edTitle must not be empty.", "The specified file could not be found" }, errors);
            string project = Path.Combine(m_folder, "Tender", "Tender.mpml");
            ProjectData data = ProjectData.LoadFromFile(project);
            Assert.Equal("Tender", data.Title);
            Assert.Equal(new[] { "Tender.docx" }, data.Files.Where(f => f.Type == ProjectDataFileType.Document).Select(f => f.Url));
            // The copy in the project folder keeps the source document's two paragraphs.
            Assert.Equal(new[] { "Scope", "The offeror shall submit a plan." }, Paragraphs(Path.Combine(m_folder, "Tender", "Tender.docx")));
            Assert.Equal("Tender - Meridian", m_ui.Text);
            Assert.Equal("Tender.docx", Tabs().Single().Text);
            // Word returns the text of a whole range with a carriage return ending each paragraph,
            // including the last one.
            Assert.Equal("Scope\rThe offeror shall submit a plan.\r", Text(Tabs().Single().ActiveDocument));

            // A document named on the command line is the source of a new project, proposed in
            // a folder of its title beside it.
            Program.Args = new[] { Docx(Path.Combine("Offers", "Offer.docx"), "Price") };
            // The command line opens a second project while Tender is still open, so the close
            // question that comes first is answered Yes ahead of time.
            Dialogs.Click<CommandBox>("pbYes");
            bool readOnly = false;
            // Only the read-only state of the file box is recorded. The title and location keep
            // what the dialog proposes.
            Dialogs.Answer<NewProjectDialog>(f => { readOnly = f.Find<TextBox>("edFile").ReadOnly; f.Find<Button>("pbOK").PerformClick(); });
            Program.ProcessArgs();

            Assert.True(readOnly);
            // The proposed location is the document's folder, Offers, and the project gets a
            // subfolder named after its title, Offer.
            Assert.Equal("Offer", ProjectData.LoadFromFile(Path.Combine(m_folder, "Offers", "Offer", "Offer.mpml")).Title);
            Assert.Equal("Offer - Meridian", m_ui.Text);
            Assert.Equal("Offer.docx", Tabs().Single().Text);

            // A location typed by hand is where the project is made.
            Dialogs.Click<CommandBox>("pbYes");
            Dialogs.Answer<NewProjectDialog>(f =>
            {
                f.Find<TextBox>("edFile").Focus();
                f.Find<TextBox>("edFile").Text = Docx("Bid.docx", "Scope");
                ComboBox location = f.Find<ComboBox>("cbProjLocation");
                location.Focus();
                location.SelectedItem = m_folder;
                // Typed text replaces the chosen item. The project then lands directly in Bids as
                // Bids/Bid.mpml, with no title subfolder, unlike the Tender case above.
                location.Text = Path.Combine(m_folder, "Bids");
                f.Find<Button>("pbOK").PerformClick();
            });
            Click("newToolStripMenuItem");
            Assert.Equal("Bid", ProjectData.LoadFromFile(Path.Combine(m_folder, "Bids", "Bid.mpml")).Title);
        }

        [Fact]
        public void PropertiesSetTheTitleHighlightAutoNumbersElementTypesAndAttributes()
        {
            string file = Project("Bid");
            Program.OpenProject(file);
            ProjectData data = Program.Project.Data;
            // Defines eight numeric levels, 0 to 7, so that the auto-number grid has a first row
            // to edit.
            data.AutoNumberDefs = Enumerable.Range(0, 8).Select(level => new AutoNumberDefinition(level, AutoNumberStyles.Numeric)).ToArray();
            // Two elements carry the same attribute name with different values. Renaming the name
            // in the dialog must change both.
            foreach (string owner in new[] { "Ann", "Bob" })
            {
                var element = new ProjectElement { Type = "Section", Text = "Scope" };
                element.Attributes.Add(new ElementAttribute { Name = "Owner", Value = owner });
                data.Elements.Add(element);
            }
            Dialogs.Answer<PropertiesDialog>(f =>
            {
                f.Find<TextBox>("edProjectTitle").Text = "Bid 2";
                f.Find<CheckBox>("ckElementHilite").Checked = false;
                Edit(f.Find<DataGridView>("dgvAutoNumber").Rows[0].Cells["Format"], "(1)");
                // Selecting an item in lvOptions switches the dialog's page. Item 1 shows the
                // element types grid, and item 2 shows the attributes grid.
                f.Find<ListView>("lvOptions").Items[1].Selected = true;
                DataGridView types = f.Find<DataGridView>("dgvElements");
                Edit(types.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name"].Value == "Subsection").Cells["Indent"], "3");
                f.Find<ListView>("lvOptions").Items[2].Selected = true;
                // Row 0 of the attributes grid is Owner, the only attribute name in the project.
                Edit(f.Find<DataGridView>("dgvAttributes").Rows[0].Cells["Name"], "Lead");
                f.Find<Button>("pbOK").PerformClick();
            });

            Click("propertiesToolStripMenuItem");

            Assert.Equal("Bid 2 - Meridian", m_ui.Text);
            // Unchecking ckElementHilite clears HilightElements on the project data.
            Assert.False(data.HilightElements);
            Assert.Equal("(1)", data.AutoNumberDefs[0].Format);
            Assert.Equal(3, data.ElementTypes.GetByName("Subsection").Indent);
            // Each element keeps exactly one attribute, now named Lead.
            Assert.All(data.Elements, e => Assert.Equal(new[] { "Lead" }, e.Attributes.Select(a => a.Name)));
        }

        [Fact]
        public void ProjectOpensFromTheFileDialogTheCommandLineTheRecentListAndADrop()
        {
            string file = Project("Bid");
            // The common file dialog is answered by typing the full path into its name box and
            // pressing Open.
            Dialogs.AnswerCommonDialog(f => { Dialogs.FileNameBox(f).Text = file; Dialogs.Button(f, "Open").PerformClick(); });
            Click("openToolStripMenuItem");
            Assert.Equal("Bid - Meridian", m_ui.Text);
            Click("closeProjToolStripMenuItem");
            // Closing the project leaves no project, so the next route starts from the same empty
            // state.
            Assert.Null(Program.Project);

            Program.Args = new[] { file };
            Program.ProcessArgs();
            Assert.Equal("Bid - Meridian", m_ui.Text);
            Click("closeProjToolStripMenuItem");

            ToolStripMenuItem recent = WinApp.Field<ToolStripMenuItem>(m_ui, "recentProjectsToolStripMenuItem");
            // The tooltip of the newest recent entry holds the full path of the file just opened.
            Assert.Equal(file, recent.DropDownItems[0].ToolTipText);
            recent.DropDownItems[0].PerformClick();
            Assert.Equal("Bid - Meridian", m_ui.Text);
            Click("closeProjToolStripMenuItem");

            // A file drop of the project file with every effect allowed. The drag enter handler
            // must accept it as All, while document drops during an open project are taken as
            // Copy.
            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Raise("OnDragEnter", drop);
            Assert.Equal(DragDropEffects.All, drop.Effect);
            Raise("OnDragDrop", drop);
            Assert.Equal("Bid - Meridian", m_ui.Text);
        }

        [Fact]
        public void RecentProjectThatIsGoneIsReportedAndDroppedFromTheList()
        {
            string file = Project("Bid");
            Program.OpenProject(file);
            Click("closeProjToolStripMenuItem");
            // The file is deleted after it was opened once, so it is already the first entry in
            // the recent list.
            File.Delete(file);
            string message = null;
            // lblContent is read before OK is pressed, because the box closes with the press.
            Dialogs.Answer<CommandBox>(f => { message = f.Find<Label>("lblContent").Text; f.Find<Button>("pbOK").PerformClick(); });

            WinApp.Field<ToolStripMenuItem>(m_ui, "recentProjectsToolStripMenuItem").DropDownItems[0].PerformClick();

            Assert.Contains(file, message);
            Assert.Null(Program.Project);
            // A missing file is removed from the saved recent list, not only from the menu.
            Assert.DoesNotContain(file, Settings.Default.MruList.Cast<string>());

            // A file that holds no project is reported with its error, and nothing more.
            File.WriteAllText(file, "not a project");
            string[] messages = Messages(() => Program.OpenProject(file));
            // The text is compared with the program's message as it stands.
            Assert.StartsWith("Error occured opening the project.", messages.Single());
            Assert.Null(Program.Project);
        }

        [Fact]
        public void RecentProjectOpenedAgainMovesToTheTopOfTheSavedList()
        {
            string bid = Project("Bid"), offer = Project("Offer");
            // After opening Bid and then Offer, the list starts Offer, Bid.
            Program.OpenProject(bid);
            Click("closeProjToolStripMenuItem");
            Program.OpenProject(offer);
            Click("closeProjToolStripMenuItem");

            // Item 1 is Bid. Opening it moves it to the top, so the list starts Bid, Offer.
            WinApp.Field<ToolStripMenuItem>(m_ui, "recentProjectsToolStripMenuItem").DropDownItems[1].PerformClick();

            Assert.Equal(new[] { bid, offer }, Settings.Default.MruList.Cast<string>().Take(2));
        }

        [Fact]
        public void SaveWritesTheProjectFileAndTheChangedDocuments()
        {
            // The project's document, Documents/Tender.docx, holds Scope and Schedule and opens in
            // a tab with the project.
            string file = Project("Bid", "Scope", "Schedule");
            Program.OpenProject(file);
            Program.Project.Data.Title = "Bid 2";
            // The text goes at the end of the last paragraph, so Schedule becomes "Schedule and
            // price".
            Append(Tabs().Single().ActiveDocument, " and price");

            Click("saveToolStripMenuItem");

            Assert.Equal("Bid 2", ProjectData.LoadFromFile(file).Title);
            // One save writes both the title in the .mpml file and the edit in the open Word
            // document.
            Assert.Equal(new[] { "Scope", "Schedule and price" }, Paragraphs(Path.Combine(m_folder, Tender)));
        }

        [Fact]
        public void OpeningAnotherProjectAsksToCloseTheOpenOne()
        {
            string first = Project("Bid", "Scope"), second = Project("Offer");
            Program.OpenProject(first);
            string asked = null;
            // The question is answered No, so the open project must stay.
            Dialogs.Answer<CommandBox>(f => { asked = MessageOf(f); f.Find<Button>("pbNo").PerformClick(); });
            Program.OpenProject(second);
            Assert.Equal("Are you sure you would like to close the project?", asked);
            Assert.Equal("Bid - Meridian", m_ui.Text);

            // The next close question is answered Yes, so the second open replaces the first
            // project.
            Dialogs.Click<CommandBox>("pbYes");
            Program.OpenProject(second);
            Assert.Equal("Offer - Meridian", m_ui.Text);
            // Offer was made without paragraphs, so it has no document to open in a tab.
            Assert.Empty(Tabs());
            // The document open at the close is opened again with the project.
            Assert.True(ProjectData.LoadFromFile(first).Files.Single(f => f.Type == ProjectDataFileType.Document).WasOpenOnClose);

            // The toolbar close does the same as the menu close and leaves only the program name
            // in the title.
            Click("toolStripClose");
            Assert.Null(Program.Project);
            Assert.Equal("Meridian", m_ui.Text);
        }

        [Fact]
        public void ExitSavesTheProjectAndClosesTheWindow()
        {
            string file = Project("Bid");
            Program.OpenProject(file);
            // The title is changed only in memory. Exit must write it to the file.
            Program.Project.Data.Title = "Bid 2";

            Click("exitToolStripMenuItem");

            Assert.Equal("Bid 2", ProjectData.LoadFromFile(file).Title);
            // Exit disposes the main window. Dispose then clears the project field through
            // reflection.
            Assert.True(m_ui.IsDisposed);
        }

        [Fact]
        public void DocumentOpensInATabFromTheExplorerAndClosesSavedOrAfterAsking()
        {
            string file = Project("Bid", "Scope");
            Program.OpenProject(file);
            string tender = Path.Combine(m_folder, Tender);
            ProjectDataFile pdf = Program.Project.Data.Files.Single(f => f.Type == ProjectDataFileType.Document);
            DocTabPage tab = Tabs().Single();
            // Selecting the document's tab makes its file the window's active data file, which the
            // close menu item acts on.
            m_ui.Controls.Find("tabCtlDocs", true).Cast<TabControl>().Single().SelectedTab = tab;
            Assert.Same(pdf, m_ui.ActiveDataFile);
            Append(tab.ActiveDocument, " and price");

            // A writable, changed document is saved on close without a question.
            Click("closeToolStripMenuItem");
            Assert.Empty(Tabs());
            Assert.Equal(new[] { "Scope and price" }, Paragraphs(tender));

            // Opened from the project explorer, once however often it is opened; a document that
            // cannot be saved is closed after asking.
            File.SetAttributes(tender, FileAttributes.ReadOnly);
            MultiTreeView explorer = WinApp.Field<MultiTreeView>(m_ui.ExplorerPane, "tvExplorer");
            // The first child of the root node is the project's one document.
            explorer.SelectedNode = explorer.Nodes[0].Nodes[0];
            WinApp.Field<ToolStripMenuItem>(m_ui.ExplorerPane, "openToolStripMenuItem").PerformClick();
            // Opening twice still gives one tab, as the Single below checks.
            WinApp.Field<ToolStripMenuItem>(m_ui.ExplorerPane, "openToolStripMenuItem").PerformClick();
            tab = Tabs().Single();
            Assert.Equal("Scope and price\r", Text(tab.ActiveDocument));
            Append(tab.ActiveDocument, " and terms");
            string asked = null;
            // The question is answered with Cancel.
            Dialogs.Answer<CommandBox>(f => { asked = f.Find<Label>("lblContent").Text; f.Find<Button>("pbCancel").PerformClick(); });
            Click("closeToolStripMenuItem");

            Assert.Equal(DalsaBex.Meridian.WinApp.Properties.Resources.SaveChangesContentString, asked);
            // With Cancel the tab still closes, and the read-only file keeps the text saved
            // before.
            Assert.Empty(Tabs());
            Assert.Equal(new[] { "Scope and price" }, Paragraphs(tender));
            // Put back so that the recursive delete in Dispose can remove the file.
            File.SetAttributes(tender, FileAttributes.Normal);
        }

        [Fact]
        public void DocumentWhoseNameEndsAnOpenDocumentsNameOpensInItsOwnTab()
        {
            Program.OpenProject(Project("Bid"));
            // "Old Tender.docx" ends with "Tender.docx". Opening Tender must not be matched to the
            // open tab of the older file.
            ProjectDataFile old = Program.Project.Files.Add(Docx("Old Tender.docx", "Old scope"), ProjectDataFileType.Document, null);
            ProjectDataFile tender = Program.Project.Files.Add(Docx("Tender.docx", "Scope"), ProjectDataFileType.Document, null);
            Program.Project.OpenFile(old);

            // OpenFile returns the Word document it opened, whose text is Tender's own.
            Assert.Equal("Scope\r", Text(Program.Project.OpenFile(tender)));
            Assert.Equal(new[] { "Old Tender.docx", "Tender.docx" }, Tabs().Select(t => t.Text));
        }

        [Fact]
        public void DocumentInAFolderBesideTheProjectFolderIsListedByItsFullPath()
        {
            Program.OpenProject(Project("Bid"));
            // The folder's name begins with the project folder's name.
            string annex = Path.Combine(m_folder + " old", "Annex.docx");

            // A file outside the project folder keeps its full path as its Url, while a file
            // inside it, such as Tender.docx, gets a relative one.
            Assert.Equal(annex, Program.Project.Files.Add(annex, ProjectDataFileType.Document, null).Url);
        }

        [Fact]
        public void ImportCopiesWordDocumentsConvertsTextThroughWordAndReportsTheMissingAcrobat()
        {
            string file = Project("Bid");
            Program.OpenProject(file);
            string tender = Docx(Path.Combine("in", "Tender.docx"), "Scope");
            // The text and PDF files go into the same "in" folder that Docx has just written
            // Tender.docx into.
            string notes = Path.Combine(m_folder, "in", "Notes.txt"), manual = Path.Combine(m_folder, "in", "Manual.pdf");
            File.WriteAllText(notes, "Price\r\nTerms\r\n");
            // Only a PDF header is written. The test expects the import to report that a PDF
            // cannot be converted, not to read the file.
            File.WriteAllText(manual, "%PDF-1.4");
            // The import starts in the folder documents were last opened from.
            Settings.Default.LastOpenedFileDir = Path.GetDirectoryName(tender);
            // Only the bare file name is typed. It resolves because the dialog starts in
            // LastOpenedFileDir.
            Dialogs.AnswerCommonDialog(f => { Dialogs.FileNameBox(f).Text = "Tender.docx"; Dialogs.Button(f, "Open").PerformClick(); });
            Click("importToolStripMenuItem");

            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { notes, manual }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Raise("OnDragEnter", drop);
            // During an open project, dropped files are accepted as a copy.
            Assert.Equal(DragDropEffects.Copy, drop.Effect);
            string reported = null;
            Dialogs.Answer<CommandBox>(f => { reported = f.Find<Label>("lblContent").Text; f.Find<Button>("pbOK").PerformClick(); });
            Raise("OnDragDrop", drop);

            Assert.Equal(DalsaBex.Meridian.WinApp.Properties.Resources.AcrobatMissingString, reported);
            // The Word document is copied under its own name, and the text file is converted to a
            // .doc named after it. The PDF is not added.
            Assert.Equal(new[] { "Tender.docx", "Notes.doc" }, ProjectData.LoadFromFile(file).Files.Where(f => f.Type == ProjectDataFileType.Document).Select(f => f.Url));
            Assert.Equal(new[] { "Scope" }, Paragraphs(Path.Combine(m_folder, "Tender.docx")));
            Assert.Equal(new[] { "Price", "Terms" }, Paragraphs(Path.Combine(m_folder, "Notes.doc")));
            // Each imported document also opens in its own tab, in import order.
            Assert.Equal(new[] { "Tender.docx", "Notes.doc" }, Tabs().Select(t => t.Text));
        }

        [Fact]
        public void ExplorerExcludesAndDeletesFilesAndShowsTheProperties()
        {
            string file = Project("Bid");
            Program.OpenProject(file);
            string annex = Docx("Annex.docx", "Annex"), old = Docx("Old.docx", "Old");
            Program.Project.Files.Add(annex, ProjectDataFileType.Document, null);
            Program.Project.Files.Add(old, ProjectDataFileType.Document, null);
            MultiTreeView tree = WinApp.Field<MultiTreeView>(m_ui.ExplorerPane, "tvExplorer");
            // Reads the explorer's document nodes afresh each time, so every assertion sees the
            // tree after the last action.
            Func<string[]> documents = () => tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            Assert.Equal(new[] { "Annex.docx", "Old.docx" }, documents());

            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            // Exclude removes Annex from the project but leaves the file on disk.
            WinApp.Field<ToolStripMenuItem>(m_ui.ExplorerPane, "excludeToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "Old.docx" }, documents());
            Assert.True(File.Exists(annex));

            // After Annex is gone, node 0 is Old.
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            string asked = null;
            Dialogs.Answer<CommandBox>(f => { asked = MessageOf(f); f.Find<Button>("pbOK").PerformClick(); });
            // Remove asks first, and after OK it deletes the file from disk as well as from the
            // project.
            WinApp.Field<ToolStripMenuItem>(m_ui.ExplorerPane, "removeToolStripMenuItem").PerformClick();
            Assert.Equal("Are you sure you would like to delete the selected files?", asked);
            Assert.Empty(documents());
            Assert.False(File.Exists(old));
            Assert.Empty(Program.Project.Data.Files.Where(f => f.Type == ProjectDataFileType.Document));

            bool shown = false;
            // Cancel closes the dialog, so only the shown title is checked and nothing changes.
            Dialogs.Answer<PropertiesDialog>(f => { shown = f.Find<TextBox>("edProjectTitle").Text == "Bid"; f.Find<Button>("pbCancel").PerformClick(); });
            WinApp.Field<ToolStripMenuItem>(m_ui.ExplorerPane, "propertiesToolStripMenuItem").PerformClick();
            Assert.True(shown);
        }

        [Fact]
        public void StoryboardsAreMadeOpenedSelectedUpdatedAndExportedWithTheOutline()
        {
            string template = Path.Combine(m_folder, "Template.docx");
            // A template with the text "Storyboard: " followed by a field. The storyboard puts an
            // element's text into the field, as the assertions show.
            using (WordprocessingDocument doc = WordprocessingDocument.Create(template, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(new W.Run(new W.Text("Storyboard: ") { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve }),
                    new W.SimpleField(new W.Run(new W.Text("Text"))) { Instruction = "QUAVITEC_Text \\* MERGEFORMAT" })));
            // Both general settings are saved here and put back in the finally block, so later
            // tests see their old values.
            string previous = Settings.Default.General.StoryboardTemplate;
            bool includeStoryboards = Settings.Default.General.IncludeStoryboards;
            Settings.Default.General.StoryboardTemplate = template;
            try
            {
                Program.OpenProject(Project("Bid"));
                ProjectData data = Program.Project.Data;
                var scope = new ProjectElement { Type = "Section", Text = "Scope" };
                var schedule = new ProjectElement { Type = "Section", Text = "Schedule" };
                data.Elements.Add(scope);
                data.Elements.Add(schedule);
                var outline = m_ui.OutlinePane.OutlineControl;
                string storyboard = Path.Combine(m_folder, "Scope Storyboard.docx");

                // Two elements are selected for one new storyboard. It shows the first element's
                // text and records both IDs joined by a semicolon.
                outline.SelectedElements = new List<string> { scope.ElementID, schedule.ElementID };
                Dialogs.AnswerCommonDialog(f => { Dialogs.FileNameBox(f).Text = storyboard; Dialogs.Button(f, "Save").PerformClick(); });
                WinApp.Field<ToolStripButton>(m_ui.OutlinePane, "tspbNewSB").PerformClick();
                Assert.Equal(new[] { "Storyboard: Scope" }, Paragraphs(storyboard));
                Assert.Equal(scope.ElementID + ";" + schedule.ElementID, data.Files.Single(f => f.Type == ProjectDataFileType.Storyboard).ItemId);

                outline.SelectedElements = new List<string> { schedule.ElementID };
                // With only Schedule selected, the select button widens the selection to every
                // element of Schedule's storyboard, which is Scope and Schedule.
                WinApp.Field<ToolStripButton>(m_ui.OutlinePane, "tspbSelectEleSB").PerformClick();
                Assert.Equal(new[] { scope.ElementID, schedule.ElementID }, outline.SelectedElements);

                outline.SelectedElements = new List<string> { scope.ElementID };
                // The open button opens the storyboard of the selected Scope in a tab. The tab is
                // closed again before the update.
                WinApp.Field<ToolStripButton>(m_ui.OutlinePane, "tspbOpenSB").PerformClick();
                Assert.Equal("Storyboard: Scope\r", Text(Tabs().Single().ActiveDocument));
                Click("closeToolStripMenuItem");

                scope.Text = "Scope of work";
                // The update rewrites the file with the new element text and reopens it in a tab.
                // The tab assertion below reads that new text.
                WinApp.Field<ToolStripButton>(m_ui.OutlinePane, "tspbUpdateSB").PerformClick();
                Assert.Equal(new[] { "Storyboard: Scope of work" }, Paragraphs(storyboard));
                Assert.Equal("Storyboard: Scope of work\r", Text(Tabs().Single().ActiveDocument));

                // The exported outline holds the storyboard of its two elements once.
                string exported = Path.Combine(m_folder, "Bid Outline.docx");
                Settings.Default.General.IncludeStoryboards = true;
                Dialogs.AnswerCommonDialog(f => { Dialogs.FileNameBox(f).Text = exported; Dialogs.Button(f, "Save").PerformClick(); });
                Click("outlineToolStripMenuItem1");
                // The storyboard comes right after its first element, Scope of work, and is not
                // repeated after Schedule. The empty string is a final empty paragraph of the
                // exported file.
                Assert.Equal(new[] { "Scope of work", "Storyboard: Scope of work", "Schedule", "" }, Paragraphs(exported));
                // The exported outline is recorded in the project with a Url relative to the
                // project folder.
                Assert.Equal("Bid Outline.docx", data.Files.Single(f => f.Type == ProjectDataFileType.Outline).Url);

                Click("storyboardsToolStripMenuItem");
                // OpenAsOne joins the project's storyboards into one document. With one
                // storyboard, its paragraph is followed by one more paragraph mark.
                Assert.Equal("Storyboard: Scope of work\r\r", Text(Program.Project.Storyboards.OpenAsOne(data.Files.SubSet(ProjectDataFileType.Storyboard).ToArray())));
            }
            finally
            {
                Settings.Default.General.StoryboardTemplate = previous;
                Settings.Default.General.IncludeStoryboards = includeStoryboards;
            }
        }

        [Fact]
        public void ProjectIsPublishedToTallatroAndOpenedFromIt()
        {
            using (TallatroStandIn server = new TallatroStandIn())
            {
                Program.OpenProject(Project("Bid", "Scope"));
                // The second address points at a free local port, where nothing answers. It is
                // only a history entry.
                string address = server.Url + "/tallatro/", sharePoint = "http://127.0.0.1:" + StandIn.FreePort() + "/sites/team/";
                // The store is logged on first, so no login prompt opens during the transfers.
                server.LogOn(TallatroStandIn.User, TallatroStandIn.Password);
                // The answer goes to the window that holds cbAddress. It connects, walks the
                // folder tree to Drafts and confirms.
                server.Answer("cbAddress", f =>
                {
                    f.Find<ComboBox>("cbAddress").Text = address;
                    f.Find<Button>("pbConnect").PerformClick();
                    TreeView tree = f.Find<TreeView>("tvFolders");
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Acme", "Bids", "Proposals", "Drafts");
                    f.Find<Button>("pbOK").PerformClick();
                });
                try
                {
                    // The publish menu is dropped down first, as a user opening it would.
                    WinApp.Field<ToolStripMenuItem>(m_ui, "publishToolStripMenuItem").ShowDropDown();
                    Click("toTallatroToolStripMenuItem");
                    // Both the project file and its document arrive in Drafts, sorted by name for
                    // the comparison.
                    Assert.Equal(new[] { "Bid.mpml", "Tender.docx" },
                        server.Data.Elements("file").Where(f => (string)f.Attribute("folder") == server.Drafts).Select(f => (string)f.Attribute("name")).OrderBy(n => n));
                    Click("closeProjToolStripMenuItem");

                    // With a SharePoint site used last, the dialog opens on no server, and the
                    // user connects through its address box.
                    Program.FileLocationHistory.TheHistory.Remove(address);
                    Program.FileLocationHistory.TheHistory.Add(sharePoint);
                    // This answer is keyed on lvFiles, the file list of the open dialog. Item 0 is
                    // the published project file.
                    server.Answer("lvFiles", f =>
                    {
                        f.Find<ComboBox>("cbAddress").Text = address;
                        f.Find<Button>("pbConnect").PerformClick();
                        TreeView tree = f.Find<TreeView>("tvFolders");
                        tree.SelectedNode = Dialogs.Node(tree.Nodes, "Acme", "Bids", "Proposals", "Drafts");
                        f.Find<ListView>("lvFiles").Items[0].Selected = true;
                        f.Find<Button>("pbOK").PerformClick();
                    });
                    Click("fromTallatroToolStripMenuItem");
                    Assert.Equal("Bid - Meridian", m_ui.Text);
                    // A project opened from the server has an online store.
                    Assert.True(Program.Project.Store.IsOnline);

                    MultiTreeView explorer = WinApp.Field<MultiTreeView>(m_ui.ExplorerPane, "tvExplorer");
                    explorer.SelectedNode = explorer.Nodes[0].Nodes[0];
                    // The document is fetched from the server and opened in a tab.
                    WinApp.Field<ToolStripMenuItem>(m_ui.ExplorerPane, "openToolStripMenuItem").PerformClick();
                    Assert.Equal("Scope\r", Text(Tabs().Single().ActiveDocument));

                    // Closing returns the changed project file to the server.
                    Program.Project.Data.Title = "Bid 2";
                    Click("closeProjToolStripMenuItem");
                    XElement project = server.Data.Elements("file").Single(f => (string)f.Attribute("name") == "Bid.mpml");
                    // The server's file URL takes the file's id and version, so the download
                    // fetches the version that the close just wrote.
                    string published = new WebClient().DownloadString(server.FileUrl((string)project.Attribute("id"), (string)project.Attribute("version"), "Bid.mpml"));
                    Assert.Equal("Bid 2", ProjectData.Load(published).Title);
                }
                finally
                {
                    // Both entries are removed even after a failure, so later tests start from the
                    // same location history.
                    Program.FileLocationHistory.TheHistory.Remove(address);
                    Program.FileLocationHistory.TheHistory.Remove(sharePoint);
                }
            }
        }

        [Fact]
        public void AboutShowsTheLicenceLinkThatOpensTheLicenceDialog()
        {
            // The licence that the provider hands out holds the provider.
            typeof(XRLicense).GetField("theLicenseProvider", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Program.License, new XRLicenseProvider());
            XRLicense shown = null;
            // The licence dialog opens from inside About, so its answer is registered first. It
            // reads the dialog's private licence field and closes it.
            Dialogs.Answer<LicenseDlg>(f => { shown = (XRLicense)typeof(LicenseDlg).GetField("m_License", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f); f.Close(); });
            bool link = false;
            Dialogs.Answer<About>(f =>
            {
                LinkLabel license = f.Find<LinkLabel>("lnkLicense");
                link = license.Visible;
                // OnLinkClicked is protected, so it is invoked directly with the label's first
                // link, as a click on the link would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(license, new object[] { new LinkLabelLinkClickedEventArgs(license.Links[0]) });
                f.Close();
            });

            Click("aboutToolStripMenuItem");

            Assert.True(link);
            // The dialog was given the program's own licence object, not a copy or a new one.
            Assert.Same(Program.License, shown);
        }

        [Fact]
        public void TrialLicenceShowsTheTrialTitleAndBuyNowBrowsesTheSamplesAndStopsAtTheMostElements()
        {
            // The window built by the constructor is closed and replaced with one built for a
            // trial licence.
            m_ui.Close();
            m_ui = WinApp.BehindTheCheck(true);
            Assert.True(WinApp.Field<ToolStripItem>(m_ui, "pbBuyNow").Available);
            string title = null, folder = null;
            Dialogs.Answer<NewProjectDialog>(f =>
            {
                // The browse button opens a SimpleFileDialog inside the new project dialog, so its
                // answer is registered from within the outer one.
                Dialogs.Answer<SimpleFileDialog>(d => { title = d.Text; folder = d.InitialDirectory; d.Close(); });
                f.Find<Button>("pbFileBrowse").PerformClick();
                f.Close();
            });
            Click("newToolStripMenuItem");
            Assert.Equal(DalsaBex.Meridian.WinApp.Properties.Resources.TrialLimitFolderString, title);
            // The trial limits browsing to the Samples folder under the user's personal folder.
            Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DalsaBex\\Samples"), folder);

            Program.OpenProject(Project("Bid"));
            Assert.Equal("Bid - Meridian (Trial Version)", m_ui.Text);
            ElementCollection elements = Program.Project.Data.Elements;
            // Adds TRIAL_MAX_ELEMENTS minus 1 elements. With a limit of 5, four are added, the
            // first click makes five, and the second click is refused and leaves five.
            for (int i = 1; i < Program.TRIAL_MAX_ELEMENTS; i++)
                elements.Add(new ProjectElement { Type = "Section", Text = "Section " + i });
            // The Section entry of the add drop-down is found by its Tag, not its text.
            ToolStripItem addSection = WinApp.Field<ToolStripDropDownButton>(m_ui, "tpbAdd").DropDownItems.Cast<ToolStripItem>().Single(i => (string)i.Tag == "Section");
            addSection.PerformClick();
            Assert.Equal(Program.TRIAL_MAX_ELEMENTS, elements.Count);
            addSection.PerformClick();
            Assert.Equal(Program.TRIAL_MAX_ELEMENTS, elements.Count);
        }

        [Fact]
        public void HelpIsLookedForBesideTheProgramWhichShipsNoHelpFile()
        {
            // The count before the clicks. Any window a help item left open would raise it.
            int windows = Application.OpenForms.Count;
            foreach (string item in new[] { "contentsToolStripMenuItem", "indexToolStripMenuItem", "searchToolStripMenuItem", "gettingStartedToolStripMenuItem" })
                Click(item);

            // The same number of open windows: looking for the missing help file leaves no window
            // behind.
            Assert.Equal(windows, Application.OpenForms.Count);
        }

        [Fact]
        public void SystemRestartSavesTheOpenProjectAndThenClosesIt()
        {
            string file = Project("Bid");
            Program.OpenProject(file);
            // The setting is saved before the window procedure writes to it, and put back in the
            // finally block.
            string saved = Settings.Default.LastOpenProject;
            // The program saves the user settings: their files are put back as they were.
            WinApp.KeepingSettings(() =>
            {
                try
                {
                    // The message is built with wParam 0 and lParam 1 and then passed to the
                    // protected WndProc through reflection.
                    Message restart = Message.Create(m_ui.Handle, 0x11, IntPtr.Zero, (IntPtr)1);
                    typeof(MainForm).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_ui, new object[] { restart });
                    // The open project is recorded in LastOpenProject straight away, before the
                    // project closes.
                    Assert.Equal(file, Settings.Default.LastOpenProject);

                    // The close happens later through the message loop, so messages are pumped for
                    // up to ten seconds until the project is gone.
                    DateTime giveUp = DateTime.Now.AddSeconds(10);
                    while (Program.Project != null && DateTime.Now < giveUp)
                        Application.DoEvents();
                    Assert.Null(Program.Project);
                    Assert.Equal("Meridian", m_ui.Text);
                }
                finally
                {
                    // The restart flag that the message handling set is cleared, so later tests do
                    // not run as a restart.
                    Program.IsRestarting = false;
                    Settings.Default.LastOpenProject = saved;
                }
            });
        }

        [Fact]
        public void ProjectIsPublishedToSharePointAndOpenedFromIt()
        {
            using (SharePointStandIn server = new SharePointStandIn())
            {
                // The login is known, as after the login prompt.
                server.GiveTheStoresTheLogin();
                // The forms open now, so that any progress window left by this test can be told
                // apart at the end.
                Form[] before = Application.OpenForms.Cast<Form>().ToArray();
                Program.OpenProject(Project("Bid", "The offeror shall deliver."));
                // Shared by the publish and open answers: it connects to the server and selects
                // the Drafts folder.
                Action<Form> drafts = f =>
                {
                    f.Find<ComboBox>("cbAddress").Text = server.Url;
                    f.Find<Button>("pbConnect").PerformClick();
                    TreeView tree = f.Find<TreeView>("tvFolders");
                    tree.SelectedNode = Dialogs.Node(tree.Nodes, "Team Site", "Documents", "Proposals", "Drafts");
                };
                // Answers the next form, whatever its type, with the folder choice and OK.
                Dialogs.Answer<Form>(f => { drafts(f); f.Find<Button>("pbOK").PerformClick(); });
                try
                {
                    WinApp.Field<ToolStripMenuItem>(m_ui, "publishToolStripMenuItem").ShowDropDown();
                    Click("toSharePointToolStripMenuItem");
                    string folder = SharePointStandIn.Folder + "/Drafts/";
                    // The published files are read straight from the server's content store.
                    Assert.Equal("Bid", ProjectData.LoadFromFile(server.ContentPath(folder + "Bid.mpml")).Title);
                    Assert.True(File.Exists(server.ContentPath(folder + "Tender.docx")));
                    Click("closeProjToolStripMenuItem");

                    Dialogs.Answer<Form>(f =>
                    {
                        drafts(f);
                        // Item 0 in Drafts is the project file.
                        f.Find<ListView>("lvFiles").Items[0].Selected = true;
                        f.Find<Button>("pbOK").PerformClick();
                    });
                    Click("fromTheWebToolStripMenuItem");
                    Assert.Equal("Bid - Meridian", m_ui.Text);
                    Assert.True(Program.Project.Store.IsOnline);

                    // Closing returns the changed project file to the server.
                    Program.Project.Data.Title = "Bid 2";
                    Click("closeProjToolStripMenuItem");
                    // The title changed in memory reaches the server's copy when the project
                    // closes.
                    Assert.Equal("Bid 2", ProjectData.LoadFromFile(server.ContentPath(folder + "Bid.mpml")).Title);

                    // A project file that is gone from the site is reported as not found, and
                    // nothing more: every transfer's progress window has closed.
                    string gone = server.FileUrl(folder + "Gone.mpml");
                    // Exactly one message: the not-found text, then a CRLF, then the URL.
                    Assert.Equal(new[] { DalsaBex.Meridian.WinApp.Properties.Resources.FileNotFoundErrString + "\r\n" + gone }, Messages(() => Program.OpenProject(gone)));
                    Assert.Empty(Application.OpenForms.OfType<DalsaBex.Forms.ProgressDialogs.WndProgress.ProgressDialog>().Except(before));
                    Assert.Null(Program.Project);
                }
                finally
                {
                    // Removes the server address that connecting added to the history, even after
                    // a failure.
                    Program.FileLocationHistory.TheHistory.Remove(server.Url);
                }
            }
        }

        #region helpers
        /// <summary>The message of an error or message box.</summary>
        static string MessageOf(Form box)
        {
            // Searches the whole form for both labels. A box with only one of them gives just that
            // text, and a box with neither gives an empty string.
            return string.Join(" ", box.Controls.Find("lblErrMessage", true).Concat(box.Controls.Find("lblContent", true)).Select(c => c.Text));
        }

        /// <summary>The messages of the windows that the action opens, each closed as it opens.</summary>
        static string[] Messages(Action action)
        {
            // Only modal forms that were not open before the action are answered, so windows that
            // already exist are left alone.
            var messages = new List<string>();
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            // Each such window is answered by recording its message and closing it, so the action
            // is not held up.
            Timer timer = Dialogs.Answer(f => f.Modal && !before.Contains(f), f => { messages.Add(MessageOf(f)); f.Close(); return false; });
            try
            {
                action();
            }
            finally
            {
                // The answering timer stops even when the action throws.
                timer.Stop();
            }
            return messages.ToArray();
        }

        /// <summary>The recent projects list as it was before the test.</summary>
        void RestoreRecent()
        {
            // A new collection is built and filled from the saved copy, rather than putting back
            // the array the test began with.
            Settings.Default.MruList = m_recent == null ? null : new StringCollection();
            if (m_recent != null)
                Settings.Default.MruList.AddRange(m_recent);
        }

        /// <summary>The document of the test projects, in a folder of the project.</summary>
        static readonly string Tender = Path.Combine("Documents", "Tender.docx");

        /// <summary>
        /// A project file in the test folder with the given title; with paragraphs, its document
        /// Documents/Tender.docx holding them, open when the project was last closed.
        /// </summary>
        string Project(string title, params string[] paragraphs)
        {
            // The project file lies directly in the test folder, so the project folder is m_folder
            // itself.
            string file = Path.Combine(m_folder, title + ".mpml");
            // The default element types include Section and Subsection, which the tests use.
            var data = new ProjectData(ElementTypeCollection.LoadDefaults()) { Title = title };
            if (paragraphs.Length > 0)
            {
                // The document is written to m_folder/Documents/Tender.docx.
                Docx(Tender, paragraphs);
                // WasOpenOnClose makes opening the project open the document in a tab, which the
                // tests find with Tabs().Single().
                data.Files.Add(Tender, ProjectDataFileType.Document, null).WasOpenOnClose = true;
            }
            data.Save(file);
            return file;
        }

        /// <summary>Types the value into the grid cell, as a user does.</summary>
        static void Edit(DataGridViewCell cell, string value)
        {
            // Makes the cell current before editing, because BeginEdit acts on the current cell.
            cell.DataGridView.CurrentCell = cell;
            // Passing true selects all of the cell's text, so the typed value replaces it.
            cell.DataGridView.BeginEdit(true);
            cell.DataGridView.EditingControl.Text = value;
            // Commits the value to the cell and its bound data.
            cell.DataGridView.EndEdit();
        }

        /// <summary>Adds the text at the end of the document's last paragraph.</summary>
        static void Append(Word._Document doc, string text)
        {
            // One position before the end of the document is just before the final paragraph mark.
            // For "Scope\r", length 6, the end is 5, and inserting " and price" gives "Scope and
            // price\r".
            object end = Text(doc).Length - 1;
            doc.Range(ref end, ref end).InsertAfter(text);
        }

        void Raise(string method, EventArgs e)
        {
            // These overrides are protected members of Control, so they are invoked on the main
            // window through reflection.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_ui, new object[] { e });
        }

        void Click(string item)
        {
            // The item is found by its field name on the main window.
            WinApp.Field<ToolStripItem>(m_ui, item).PerformClick();
            // Work that the handler posts to the message queue runs before the caller checks the
            // result.
            Application.DoEvents();
        }

        DocTabPage[] Tabs()
        {
            // Searches the whole control tree for the document tab control and keeps only document
            // tab pages.
            return m_ui.Controls.Find("tabCtlDocs", true).Cast<TabControl>().Single().TabPages.OfType<DocTabPage>().ToArray();
        }

        static string Text(Word._Document doc)
        {
            // Type.Missing for both ends gives a range over the whole document.
            object missing = Type.Missing;
            return doc.Range(ref missing, ref missing).Text;
        }

        string Docx(string name, params string[] paragraphs)
        {
            // The name may include subfolders, and the full path of the written file is returned.
            return WordFiles.Write(Path.Combine(m_folder, name), paragraphs);
        }

        static string[] Paragraphs(string file)
        {
            // Opens the file read-only and returns the inner text of each body paragraph. An empty
            // paragraph gives an empty string.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(file, false))
                return doc.MainDocumentPart.Document.Body.Elements<W.Paragraph>().Select(p => p.InnerText).ToArray();
        }
        #endregion
    }
}
