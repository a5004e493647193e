using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.IO.Store;
using DalsaBex.Meridian.Generics;
using DalsaBex.Meridian.WinApp.Properties;
using DalsaBex.Meridian.WinApp.UI;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.WinApp.Logic
{
    /// <summary>
    /// The open Meridian project: its data (the .mpml file), the store it is kept in, its files,
    /// element types, storyboards and undo history, and the commands that work on them and on the
    /// project documents opened in Word.
    /// </summary>
    class Project
    {
        #region Constants ...
        private const string ProjectFileFilter = "Meridian Projects (*.mpml)|*.mpml|Meridian Project Templates (*.mpmlt)|*.mpmlt";
        /// <summary>
        /// The kinds of file that <see cref="FileConvert"/> brings into a project.
        /// </summary>
        private static readonly string[] ImportExtensions = { ".doc", ".docx", ".docm", ".rtf", ".txt", ".xml", ".pdf" };
        #endregion

        #region Member Variables ...
        private ProjectData m_data;
        private string m_strProjectFile;
        private Common m_store;
        private ProjectFiles m_files;
        private ProjectElementTypes m_elementTypes;
        private UndoRedoHistory<ElementCollection> m_history;
        private StoryboardCollection m_storyboards;
        #endregion

        #region Constructors ...
        /// <summary>
        /// A project over loaded or new data, kept at the (local) project file in the store.
        /// </summary>
        private Project(ProjectData data, string strProjectFile, Common store)
        {
            m_data = data;
            m_strProjectFile = strProjectFile;
            m_store = store;
            m_store.Parent = Program.UI;
            m_files = new ProjectFiles(this, strProjectFile);
            m_elementTypes = new ProjectElementTypes(this);
            m_history = new UndoRedoHistory<ElementCollection>(m_data.Elements);
            m_data.Elements.CollectionChanged += Elements_CollectionChanged;
            HookElements(m_data.Elements, true);
            m_storyboards = new StoryboardCollection(this);
        }
        #endregion

        #region Properties ...
        internal ProjectData Data { get { return m_data; } }

        /// <summary>
        /// The Word document of the selected document tab, or null.
        /// </summary>
        internal Word._Document Document { get { return Program.UI.ActiveDocument; } }

        internal Common Store { get { return m_store; } }

        internal ProjectFiles Files { get { return m_files; } }

        internal ProjectElementTypes ElementTypes { get { return m_elementTypes; } }

        internal UndoRedoHistory<ElementCollection> History { get { return m_history; } }

        internal StoryboardCollection Storyboards { get { return m_storyboards; } }

        /// <summary>
        /// The open-file filter of the documents a project is made from or imports.
        /// </summary>
        internal static string DocumentTypeFilter
        {
            get
            {
                return "Word Documents (*.doc;*.docx;*.docm)|*.doc;*.docx;*.docm|Rich Text Files (*.rtf)|*.rtf|Text Files (*.txt)|*.txt|"
                    + "XML Files (*.xml)|*.xml|PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
            }
        }
        #endregion

        #region Create, open, save and close ...
        internal static bool IsMeridianProject(string strFileName)
        {
            if (string.IsNullOrEmpty(strFileName))
                return false;
            string strExt = Path.GetExtension(strFileName).TrimStart('.');
            return string.Equals(strExt, ProjectDataFile.DataFileExtension, StringComparison.OrdinalIgnoreCase)
                || string.Equals(strExt, ProjectDataFile.TemplateFileExtension, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Asks for a project file on this computer; null when the user cancels.
        /// </summary>
        internal static string PromptForProjectFile()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = Resources.SelectProjectFileString;
            dlg.Filter = ProjectFileFilter;
            dlg.InitialDirectory = Settings.Default.General.ProjectsDir;
            return dlg.ShowDialog(Program.UI) == DialogResult.OK ? dlg.FileName : null;
        }

        /// <summary>
        /// Asks for a project file on the Tallatro server last connected to, or on one the user
        /// connects to; null when the user cancels.
        /// </summary>
        internal static string PromptForTallatroProjectFile()
        {
            StringCollection history = Program.FileLocationHistory.TheHistory;
            string strServer = history == null ? null : history.Cast<string>().LastOrDefault(Tallatro.IsSupported);
            return PromptForProjectFile(new Tallatro(strServer));
        }

        /// <summary>
        /// Asks for a project file in a SharePoint library; null when the user cancels.
        /// </summary>
        internal static string PromptForWebProjectFile()
        {
            return PromptForProjectFile(new WSS(null));
        }

        private static string PromptForProjectFile(IStore store)
        {
            store.Parent = Program.UI;
            FileDialogArgs args = new FileDialogArgs();
            args.Title = Resources.SelectProjectFileString;
            args.Filter = ProjectFileFilter;
            args.LocationHistory = Program.FileLocationHistory.TheHistory;
            return store.ShowOpenFileDialog(ref args) == DialogResult.OK ? args.FileName : null;
        }

        /// <summary>
        /// Makes a new project from a source document: the user confirms the title and folder,
        /// the document is copied (or converted) into the project folder, marked with its file
        /// id and opened, and the project file is written. Null when the user cancels.
        /// </summary>
        internal static Project Create(string strSourceFile)
        {
            NewProjectDialog dlg = new NewProjectDialog();
            if (!string.IsNullOrEmpty(strSourceFile))
                dlg.SourceFileName = strSourceFile;
            if (dlg.ShowDialog(Program.UI) != DialogResult.OK)
                return null;

            string strProjectFile = dlg.ProjectFileName;
            ProjectData data = new ProjectData(Settings.Default.ElementTypes);
            data.Title = dlg.Title;
            // New projects start with the default auto-number styles of the options.
            data.AutoNumberDefs = Settings.Default.General.DefaultAutoNumberStyles.Select(def => def == null ? null : (AutoNumberDefinition)def.Clone()).ToArray();

            Project project = new Project(data, strProjectFile, new Common(strProjectFile));
            project.Files.Add(strProjectFile, ProjectDataFileType.Data, null);

            string strDocFile = FileConvert.Convert(dlg.SourceFileName,
                Path.Combine(Path.GetDirectoryName(strProjectFile), Path.GetFileName(dlg.SourceFileName)));
            if (strDocFile != null)
                project.AddDocument(strDocFile);
            project.Save();
            return project;
        }

        /// <summary>
        /// Loads the project file from its store, brought up to the current revision.
        /// </summary>
        internal static Project Open(string strProjectFile)
        {
            Common store = new Common(strProjectFile);
            XmlNode xmlFileInfo = null;
            string strLocalFile = store.CheckOut(strProjectFile, ref xmlFileInfo);
            if (string.IsNullOrEmpty(strLocalFile) || !File.Exists(strLocalFile))
            {
                Errors.ReportMessage(Resources.FileNotFoundErrString + "\r\n" + strProjectFile, Resources.SelectProjectFileString, MessageBoxButtons.OK);
                return null;
            }

            ProjectData data = ProjectData.LoadFromFile(strLocalFile);
            data.UpdateVersion(strLocalFile);

            Project project = new Project(data, strLocalFile, store);
            // The project file is listed as the data file, wherever it was opened from.
            ProjectDataFile pdfData = data.Files.TheProjectFile;
            if (pdfData == null)
                project.Files.Add(strLocalFile, ProjectDataFileType.Data, null);
            else
                project.Files.SetFileUrl(pdfData, strLocalFile);
            project.Storyboards.Initalize();
            return project;
        }

        /// <summary>
        /// Saves the changed documents and the project file, and hands them to the store.
        /// </summary>
        internal void Save()
        {
            try
            {
                m_store.Save(Program.UI.SaveOpenFiles());
                m_data.Save(m_strProjectFile);
                m_store.Save(m_strProjectFile);
            }
            catch (Exception ex)
            {
                Errors.Report(string.Format(Resources.SaveFileErrorGeneralFormatString, m_strProjectFile), ex);
            }
        }

        /// <summary>
        /// Saves the project and returns its file to the store, closes its documents and ends the
        /// store session.
        /// </summary>
        internal void Close()
        {
            Save();
            m_store.CheckIn(m_strProjectFile);
            Program.UI.CloseProjectFiles();
            m_store.Close();
        }

        /// <summary>
        /// Shows the project in the panes and reopens the documents that were open when it was
        /// last closed.
        /// </summary>
        internal void OpenProjectPane()
        {
            Program.UI.OutlinePane.Data = m_data;
            Program.UI.ExplorerPane.Project = m_data;
            Program.Styles.UpdateCollection(this);
            Program.UI.SetTitle();

            // The flags are set again for the documents that are open when the project closes.
            foreach (ProjectDataFile pdf in m_data.Files.Where(f => f.Type != ProjectDataFileType.Data && f.WasOpenOnClose).ToList())
            {
                pdf.WasOpenOnClose = false;
                OpenFile(pdf);
            }
        }
        #endregion

        #region Project files ...
        /// <summary>
        /// Opens a project file in a document tab, checked out from the store.
        /// </summary>
        internal Word._Document OpenFile(ProjectDataFile pdf)
        {
            if (pdf == null)
                return null;

            XmlNode xmlFileInfo = pdf.SourceInfo == null ? null : pdf.SourceInfo.FileInfo;
            string strLocalFile = m_store.CheckOut(m_files.GetProjectFileUrl(pdf), ref xmlFileInfo);
            if (xmlFileInfo != null)
                pdf.SourceInfo = new FileSource(m_store.ServerUrl, xmlFileInfo);

            Word._Document wdDoc = Program.OpenDocument(strLocalFile, pdf.FileId.ToString());
            if (wdDoc != null)
                Program.EnableEvents(true);
            return wdDoc;
        }

        /// <summary>
        /// A document tab closes: a saved document goes back to the store, otherwise its checkout
        /// is undone.
        /// </summary>
        internal void OnFileClosing(string strFullPath, bool bStored)
        {
            if (bStored)
            {
                m_store.Save(strFullPath);
                m_store.CheckIn(strFullPath);
            }
            else
                m_store.UndoCheckOut(strFullPath);
        }

        /// <summary>
        /// Removes the file from the project and deletes it in the store.
        /// </summary>
        internal void DeleteFile(ProjectDataFile pdf)
        {
            string strUrl = m_files.GetProjectFileUrl(pdf);
            RemoveFile(pdf);
            m_store.DeleteFile(strUrl);
        }

        /// <summary>
        /// Closes the file's tab and takes the file out of the project; the file stays.
        /// </summary>
        internal void RemoveFile(ProjectDataFile pdf)
        {
            if (pdf == null)
                return;
            Program.UI.CloseProjectFile(pdf.FileId.ToString());
            if (pdf.Type == ProjectDataFileType.Storyboard)
                m_storyboards.Remove(pdf);
            m_data.Files.Remove(pdf);
        }

        internal bool CanImportFile(string strFileName)
        {
            if (string.IsNullOrEmpty(strFileName) || IsMeridianProject(strFileName))
                return false;
            return ImportExtensions.Contains(Path.GetExtension(strFileName).ToLower());
        }

        /// <summary>
        /// Asks for the files to bring into the project.
        /// </summary>
        internal void ImportFile()
        {
            FileDialogArgs args = new FileDialogArgs();
            args.Title = Resources.SelectProjectFileString;
            args.Filter = DocumentTypeFilter;
            args.InitialDirectory = Settings.Default.LastOpenedFileDir;
            args.MultiSelect = true;
            if (m_store.ShowOpenFileDialog(ref args) != DialogResult.OK)
                return;
            ImportFile(args.FileNames ?? new string[] { args.FileName });
        }

        /// <summary>
        /// Copies or converts each file into the project folder and adds it as a project document.
        /// </summary>
        internal void ImportFile(string[] files)
        {
            if (files == null)
                return;
            foreach (string strFile in files)
            {
                if (!CanImportFile(strFile))
                    continue;
                string strDocFile = FileConvert.Convert(strFile, Path.Combine(m_files.ProjectPath.FullName, Path.GetFileName(strFile)));
                if (strDocFile != null)
                    AddDocument(strDocFile);
            }
            Save();
        }

        /// <summary>
        /// Lists the document in the project, opens it, gives it the file's id and offers to take
        /// over the elements its location marks hold.
        /// </summary>
        private void AddDocument(string strDocFile)
        {
            ProjectDataFile pdf = m_files.Add(strDocFile, ProjectDataFileType.Document, null);
            Word._Document wdDoc = OpenFile(pdf);
            if (wdDoc == null)
                return;
            LocationMark.InitNewFile(this, wdDoc, pdf.FileId);
            Elements.ImportElements(this, wdDoc, pdf);
        }

        /// <summary>
        /// The project file whose document tab holds the document, or null.
        /// </summary>
        private ProjectDataFile GetDataFile(Word._Document wdDoc)
        {
            if (wdDoc == null)
                return null;
            foreach (ProjectDataFile pdf in m_data.Files)
            {
                Word._Document wdOpen = Program.UI.GetDocument(pdf);
                if (wdOpen != null && wdOpen.FullName == wdDoc.FullName)
                    return pdf;
            }
            return null;
        }
        #endregion

        #region Elements ...
        /// <summary>
        /// The element with the id, or, for no id, the element whose mark holds the selection of
        /// the active document.
        /// </summary>
        internal ProjectElement FindElement(string strId)
        {
            if (string.IsNullOrEmpty(strId))
            {
                Word._Document wdDoc = Document;
                if (wdDoc == null)
                    return null;
                strId = new LocationMark(wdDoc.Application.Selection.Range).Find(1);
            }
            return UI.DocOutline.ElementsListView.FindElement(m_data.Elements, strId);
        }

        /// <summary>
        /// Adds an element of the type for the selection of the active document (without a
        /// document, an element with no mark) after the element at the index.
        /// </summary>
        internal ProjectElement AddSection(string strElementType, int nRefIndex)
        {
            Word._Document wdDoc = Document;
            return AddSection(wdDoc == null ? null : wdDoc.Application.Selection.Range, strElementType, nRefIndex);
        }

        /// <summary>
        /// Marks the range and adds its element after the element at the index (-1 appends).
        /// Null when the range is marked already or a trial licence has its most elements.
        /// </summary>
        internal ProjectElement AddSection(Word.Range wdRange, string strElementType, int index)
        {
            if (Program.License.IsTrial && m_data.Elements.Count >= Program.TRIAL_MAX_ELEMENTS)
                return null;

            string strId = Guid.NewGuid().ToString();
            ProjectDataFile pdf = null;
            if (wdRange != null)
            {
                pdf = GetDataFile(wdRange.Document);
                if (LocationMark.Add(strId, wdRange, pdf == null ? Guid.Empty : pdf.FileId) == null)
                    return null;
            }

            // The add and the renumbering it brings are one undo step.
            ProjectElement element;
            m_history.BeginCompoundDo();
            try
            {
                element = Elements.AddNew(m_data, strId, strElementType, index, pdf, wdRange);
                AutoNumbering.Update(m_data);
            }
            finally
            {
                m_history.EndCompoundDo();
            }
            if (Program.UI.SelectNewElements)
                Program.UI.OutlinePane.OutlineControl.Select(element.ElementID, false);
            return element;
        }

        /// <summary>
        /// Shows or clears the highlight of the element's mark in its open document.
        /// </summary>
        internal void SetHilight(ProjectElement element, bool bHilight)
        {
            LocationMark lm = Elements.LocateElement(element, Elements.LocateMarkOptions.None);
            if (lm == null)
                return;
            ElementType et = ProjectElementTypes.GetElementType(m_data, element.Type);
            HilightRange(lm.GetRange() as Word.Range, (bHilight && et != null) ? et.HilightColor : Color.Empty);
        }

        internal void HilightRange(Word.Range wdRange, Color color)
        {
            if (wdRange != null)
                ApplyBoarder(wdRange, color);
        }

        /// <summary>
        /// Draws a border of the colour around the range; Color.Empty removes it.
        /// </summary>
        internal static void ApplyBoarder(Word.Range wdRange, Color color)
        {
            if (wdRange == null)
                return;
            foreach (Word.WdBorderType side in new[] { Word.WdBorderType.wdBorderTop, Word.WdBorderType.wdBorderLeft,
                                                      Word.WdBorderType.wdBorderBottom, Word.WdBorderType.wdBorderRight })
            {
                Word.Border border = wdRange.Borders[side];
                if (color.IsEmpty)
                    border.LineStyle = Word.WdLineStyle.wdLineStyleNone;
                else
                {
                    border.LineStyle = Word.WdLineStyle.wdLineStyleSingle;
                    border.LineWidth = Word.WdLineWidth.wdLineWidth150pt;
                    border.Color = (Word.WdColor)ColorTranslator.ToOle(color);
                }
            }
        }

        /// <summary>
        /// Fills the element's attributes from the named groups of the expression recognizers of
        /// its type that match the text of the range.
        /// </summary>
        internal static void SearchForRecognizers(Word.Range wdRange, ProjectElement element)
        {
            string strText = wdRange == null ? null : wdRange.Text;
            if (string.IsNullOrEmpty(strText) || element == null)
                return;

            ElementType et = element.GetElementType();
            foreach (Recognizer recognizer in Settings.Default.Recognizers)
            {
                if (!recognizer.Enabled || recognizer.RecognizerType != Recognizer.RecognizerTypes.Expression
                    || recognizer.ElementType != element.Type)
                    continue;
                Regex rx = new Regex(recognizer.Text, RegexOptions.IgnoreCase);
                Match match = rx.Match(strText);
                if (!match.Success)
                    continue;
                NameValueCollection captures = new NameValueCollection();
                foreach (string strGroup in rx.GetGroupNames())
                    if (!char.IsDigit(strGroup[0]) && match.Groups[strGroup].Success)
                        captures.Add(strGroup, match.Groups[strGroup].Value);
                element.Attributes.SetValues(captures, et == null ? DataTypeCategory.OutlineHeading : et.Category);
            }
        }

        /// <summary>
        /// The first enabled recognizer that finds the text: a text recognizer by one of its
        /// ';'-separated phrases as whole words, an expression recognizer by its regular expression.
        /// </summary>
        private static Recognizer FindRecognizer(string strText)
        {
            foreach (Recognizer recognizer in Settings.Default.Recognizers)
            {
                if (!recognizer.Enabled || string.IsNullOrEmpty(recognizer.Text))
                    continue;
                if (recognizer.RecognizerType == Recognizer.RecognizerTypes.Expression)
                {
                    if (Regex.IsMatch(strText, recognizer.Text, RegexOptions.IgnoreCase))
                        return recognizer;
                }
                else if (recognizer.Text.Split(';').Any(phrase => phrase.Trim().Length > 0
                             && Regex.IsMatch(strText, @"\b" + Regex.Escape(phrase.Trim()) + @"\b", RegexOptions.IgnoreCase)))
                    return recognizer;
            }
            return null;
        }

        /// <summary>
        /// Runs the recognizers over the paragraphs of the active document. A scan adds an element
        /// of the recognizer's type for each paragraph found; a pre-scan only highlights them in
        /// the recognized colour of the view options.
        /// </summary>
        internal void ScanDocument(bool bPreScan)
        {
            Word._Document wdDoc = Document;
            if (wdDoc == null)
                return;
            if (Settings.Default.PromptForOptions.Scan)
                ShowOptions(OptionsDlg.ViewTab.Recognizers);

            object oMissing = Missing.Value;
            string strText = wdDoc.Range(ref oMissing, ref oMissing).Text ?? string.Empty;
            Program.UI.Cursor = Cursors.WaitCursor;
            m_history.BeginCompoundDo();
            try
            {
                int nStart = 0;
                while (nStart < strText.Length)
                {
                    int nEnd = strText.IndexOf('\r', nStart);
                    if (nEnd < 0)
                        nEnd = strText.Length;
                    Recognizer recognizer = nEnd > nStart ? FindRecognizer(strText.Substring(nStart, nEnd - nStart)) : null;
                    if (recognizer != null)
                    {
                        object oStart = nStart, oEnd = nEnd;
                        Word.Range wdRange = wdDoc.Range(ref oStart, ref oEnd);
                        if (bPreScan)
                        {
                            if (Settings.Default.View.RecognizedEnabled)
                                HilightRange(wdRange, Settings.Default.View.Recognized.ToColor());
                        }
                        else
                        {
                            ProjectElement element = AddSection(wdRange, recognizer.ElementType, -1);
                            if (element != null)
                                SearchForRecognizers(wdRange, element);
                        }
                    }
                    nStart = nEnd + 1;
                }
            }
            finally
            {
                m_history.EndCompoundDo();
                Program.UI.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The active document's selection moved: the element whose mark holds it is selected in
        /// the outline, when the view keeps document and outline in step and it is not selected
        /// there already.
        /// </summary>
        internal void DocSelectionChanged(Word.Selection newSelection)
        {
            if (newSelection == null || !Settings.Default.View.SyncDM)
                return;
            string strId = new LocationMark(newSelection.Range).Find(1);
            List<string> selected = Program.UI.OutlinePane.OutlineControl.SelectedElements;
            if (FindElement(strId) != null && (selected == null || !selected.Contains(strId)))
                Program.UI.OutlinePane.SelectElements(new List<string> { strId });
        }

        /// <summary>
        /// Elements were selected in a pane: the mark of the first one is selected in its open
        /// document, when the view keeps document and outline in step.
        /// </summary>
        internal void SyncElement(object sender, List<string> elementIds)
        {
            if (elementIds == null || elementIds.Count == 0 || !Settings.Default.View.SyncDM)
                return;
            ProjectElement element = FindElement(elementIds[0]);
            if (element == null || Program.UI.GetDocument(m_data.Files.GetByFileId(element.FileId)) == null)
                return;
            LocationMark lm = Elements.LocateElement(element, Elements.LocateMarkOptions.SelectDocument);
            if (lm != null && lm.Exists())
                lm.Select();
        }
        #endregion

        #region Undo history ...
        /// <summary>
        /// The changes of the elements, their outlines and attribute values and the moves in the
        /// list are recorded in the history as they happen; those that undo and redo make, and
        /// those made while redo is not supported, are not.
        /// </summary>
        private void HookElements(IEnumerable elements, bool bHook)
        {
            foreach (ProjectElement pe in elements)
            {
                pe.PropertyChanging -= Element_PropertyChanging;
                pe.Outline.PropertyChanging -= Outline_PropertyChanging;
                pe.Attributes.ItemValueChanging -= Attributes_ItemValueChanging;
                if (!bHook)
                    continue;
                pe.PropertyChanging += Element_PropertyChanging;
                pe.Outline.PropertyChanging += Outline_PropertyChanging;
                pe.Attributes.ItemValueChanging += Attributes_ItemValueChanging;
            }
        }

        private bool IsRecording { get { return !m_history.InUndoRedo && m_history.SupportRedo; } }

        private void Elements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                HookElements(e.OldItems, false);
            if (e.NewItems != null)
                HookElements(e.NewItems, true);
            if (e.Action == NotifyCollectionChangedAction.Move && IsRecording)
                m_history.Do(new MoveElementMemento(e.OldStartingIndex, e.NewStartingIndex));
        }

        private void Element_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (IsRecording)
                m_history.Do(new ChangeElementPropertyMemento((ProjectElement)sender, e.PropertyName,
                    sender.GetType().InvokeMember(e.PropertyName, BindingFlags.GetProperty, null, sender, null)));
        }

        private void Outline_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (IsRecording)
                m_history.Do(new ChangeOutlinePropertyMemento((ElementOutline)sender, e.PropertyName,
                    sender.GetType().InvokeMember(e.PropertyName, BindingFlags.GetProperty, null, sender, null)));
        }

        private void Attributes_ItemValueChanging(object sender, PropertyChangingEventArgs e)
        {
            ElementAttribute ea = ((ElementAttributeCollection)sender).FirstOrDefault(a => a.Name == e.PropertyName);
            if (ea != null && IsRecording)
                m_history.Do(new ChangeAttributeValuePropertyMemento(ea, ea.Value));
        }
        #endregion

        #region Dialogs ...
        /// <summary>
        /// Shows the options at the page; applied options refresh the styles and add menus.
        /// </summary>
        internal static void ShowOptions(OptionsDlg.ViewTab tab)
        {
            OptionsDlg dlg = new OptionsDlg();
            dlg.Settings = Settings.Default;
            dlg.ActiveTab = tab;
            dlg.Apply += OnOptionsApply;
            dlg.ShowDialog(Program.UI);
        }

        private static void OnOptionsApply(object sender, bool bChanges)
        {
            Program.Styles.InitalizeCollection(Settings.Default.General.OutlineTemplate);
            Program.UI.UpdateAddElementMenus();
        }

        /// <summary>
        /// Shows the project properties at the page.
        /// </summary>
        internal void ShowProperties(PropertiesDialog.ViewTab tab)
        {
            PropertiesDialog dlg = new PropertiesDialog();
            dlg.Project = m_data;
            dlg.Styles = new ArrayList(Program.Styles.ToArray());
            dlg.ActiveTab = tab;
            dlg.Apply += OnPropertiesApply;
            dlg.ShowDialog(Program.UI);
        }

        private void OnPropertiesApply(object sender, bool bChanges)
        {
            if (!bChanges)
                return;
            Program.UI.SetTitle();
            Program.Styles.UpdateCollection(this);
            Program.UI.UpdateAddElementMenus();
            AutoNumbering.AutoNumber(m_data);
        }
        #endregion

        #region Output and publishing ...
        /// <summary>
        /// Writes the visible elements as an outline document, one paragraph each in its outline
        /// style, made from the outline template, and adds it to the project.
        /// </summary>
        internal void GenerateOutput()
        {
            if (m_data.Elements.Count == 0)
            {
                Errors.ReportMessage(Resources.OutlineTemplatePromptString, Resources.OutlineString, MessageBoxButtons.OK);
                return;
            }
            FileDialogArgs args = new FileDialogArgs();
            args.Title = Resources.OutlineString;
            args.Filter = Resources.OutputFileFilter;
            args.DefaultExt = "docx";
            args.FileName = IllegalPathChars.GetTitle(m_data.Title + " " + Resources.OutlineString);
            args.InitialDirectory = m_files.ProjectPath.FullName;
            args.OverwritePrompt = true;
            if (m_store.ShowSaveFileDialog(ref args) != DialogResult.OK)
                return;

            Word._Application wdApp = new Word.Application();
            object oTemplate = File.Exists(Settings.Default.General.OutlineTemplate) ? (object)Settings.Default.General.OutlineTemplate : Missing.Value;
            object oMissing = Missing.Value, oFalse = false, oCollapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            try
            {
                Word._Document wdDoc = wdApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                // A storyboard of several elements follows the first of them only.
                List<Storyboard> written = new List<Storyboard>();
                foreach (ProjectElement element in m_data.Elements.Where(e => e.Outline.Visiable))
                {
                    Word.Range wdRange = wdDoc.Range(ref oMissing, ref oMissing);
                    wdRange.Collapse(ref oCollapseEnd);
                    wdRange.InsertAfter((string.IsNullOrEmpty(element.Outline.Numbering) ? string.Empty : element.Outline.Numbering + "\t")
                        + element.Text + "\r");
                    if (!string.IsNullOrEmpty(element.Outline.Style))
                    {
                        wdRange.Select();
                        object oStyle = element.Outline.Style;
                        wdApp.Selection.set_Style(ref oStyle);
                    }
                    Storyboard sb = m_storyboards[element.ElementID];
                    if (Settings.Default.General.IncludeStoryboards && sb != null && !written.Contains(sb))
                    {
                        written.Add(sb);
                        wdRange = wdDoc.Range(ref oMissing, ref oMissing);
                        sb.ImportStoryboard(wdRange);
                    }
                }
                FileConvert.SaveDoc(wdDoc, args.FileName);
                wdDoc.Close(ref oFalse, ref oMissing, ref oMissing);
            }
            finally
            {
                wdApp.Quit(ref oFalse, ref oMissing, ref oMissing);
            }
            m_files.Add(args.FileName, ProjectDataFileType.Outline, null);
        }

        /// <summary>
        /// Puts the project's storyboards together into one document.
        /// </summary>
        internal void GenerateStoryboards()
        {
            if (m_data.Elements.Count == 0)
            {
                Errors.ReportMessage(Resources.StoryboardTemplatePromptString, Resources.StoryboardsString, MessageBoxButtons.OK);
                return;
            }
            m_storyboards.OpenAsOne(m_data.Files.SubSet(ProjectDataFileType.Storyboard).ToArray());
        }

        /// <summary>
        /// Saves the project and copies its file and documents into a Tallatro workspace the user
        /// selects.
        /// </summary>
        internal void PublishToTallatro()
        {
            Save();
            Tallatro store = new Tallatro(null);
            store.Parent = Program.UI;
            store.PubishProject(GetPublishFiles(), Program.FileLocationHistory.TheHistory);
        }

        /// <summary>
        /// Saves the project and copies its file and documents into a SharePoint library or
        /// folder the user selects.
        /// </summary>
        internal void PublishToSharePoint()
        {
            Save();
            string[] files = GetPublishFiles();
            WSS store = new WSS(null);
            store.Parent = Program.UI;
            store.PubishProject(ref files, Program.FileLocationHistory.TheHistory);
        }

        /// <summary>
        /// The project file and the files of the project, as published.
        /// </summary>
        private string[] GetPublishFiles()
        {
            List<string> files = new List<string>();
            files.Add(m_strProjectFile);
            foreach (ProjectDataFile pdf in m_data.Files.Where(f => f.Type != ProjectDataFileType.Data))
                files.Add(m_files.GetProjectFileUrl(pdf));
            return files.ToArray();
        }
        #endregion
    }
}
