using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DalsaBex.IO.Store;
using DalsaBex.Meridian.Generics;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Logic.Tasks;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.WPFControls.CommandBox;
using Word = Microsoft.Office.Interop.Word;
using Path = System.IO.Path;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// The open project: its data file, its store, its files and documents, and the operations
    /// that change them.
    /// </summary>
    public class Project
    {
        #region Fields

        private static object missing = Type.Missing;

        private readonly ProjectData data;
        private readonly Common store;
        private readonly string localDataFile;
        private readonly ProjectFileCollection files;
        private readonly UndoRedoHistory<ElementCollection> outlineHistory;
        private readonly UndoRedoHistory<RfpElementCollection> rfpElementHistory;
        private readonly ElementAttributeCollection attributes;
        private readonly ProjectElementTypes elementTypes;
        private StoryboardCollection storyboards;
        private bool isSynchronizing;

        #endregion

        #region Constructors

        /// <summary>
        /// dataFileUrl is where the project lives (a path or a server URL); localDataFile the copy
        /// of the data file on this computer that is read and written.
        /// </summary>
        private Project(ProjectData data, Common store, string dataFileUrl, string localDataFile)
        {
            this.data = data;
            this.store = store;
            this.localDataFile = localDataFile;
            files = new ProjectFileCollection(this, dataFileUrl, localDataFile);
            outlineHistory = new UndoRedoHistory<ElementCollection>(data.Elements);
            rfpElementHistory = new UndoRedoHistory<RfpElementCollection>(data.RfpElements);
            elementTypes = new ProjectElementTypes(this);
            attributes = LoadAttributes(data);
        }

        #endregion

        #region Properties

        public ProjectData Data
        {
            get { return data; }
        }

        public ProjectFileCollection Files
        {
            get { return files; }
        }

        public Common Store
        {
            get { return store; }
        }

        public StoryboardCollection Storyboards
        {
            get
            {
                if (storyboards == null)
                {
                    storyboards = new StoryboardCollection(this);
                    storyboards.Initialize();
                }
                return storyboards;
            }
        }

        public UndoRedoHistory<ElementCollection> OutlineHistory
        {
            get { return outlineHistory; }
        }

        public UndoRedoHistory<RfpElementCollection> RfpElementHistory
        {
            get { return rfpElementHistory; }
        }

        /// <summary>
        /// The attribute definitions of the project, of both categories: those its elements use,
        /// and the default ones of a category that no element uses yet.
        /// </summary>
        public ElementAttributeCollection Attributes
        {
            get { return attributes; }
        }

        internal ProjectElementTypes ElementTypes
        {
            get { return elementTypes; }
        }

        #endregion

        #region Create and open

        public static bool IsMeridianProject(string fileName)
        {
            return !string.IsNullOrEmpty(fileName) &&
                   string.Equals(DalsaBex.IO.Path.GetExtension(fileName), "." + ProjectDataFile.DataFileExtension, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True for the documents and spreadsheets a project takes as its files.
        /// </summary>
        public static bool CanImportFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || IsMeridianProject(fileName))
                return false;
            switch (new ProjectFile.FileContentType(fileName).Type)
            {
                case ProjectFile.FileContentTypes.WordDocument:
                case ProjectFile.FileContentTypes.ExcelSpreadsheet:
                case ProjectFile.FileContentTypes.Text:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The project file of a new project: the title, without the characters a file name
        /// cannot hold, in the location.
        /// </summary>
        internal static string DataFileUrl(string location, string title)
        {
            return DalsaBex.IO.Path.Combine(location,
                Path.ChangeExtension(IllegalPathChars.GetTitle(title.Trim()), ProjectDataFile.DataFileExtension));
        }

        /// <summary>
        /// Creates the project file, named after the title, in the location, and imports the source
        /// files into the project.
        /// </summary>
        /// <exception cref="ArgumentNullException">The title or the location is missing; the
        /// parameter name tells which.</exception>
        public static Project Create(NewProjectInfo info)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            if (string.IsNullOrEmpty(info.Title) || info.Title.Trim().Length == 0)
                throw new ArgumentNullException("title");
            if (string.IsNullOrEmpty(info.ProjectLocation))
                throw new ArgumentNullException("project location");

            string dataFileUrl = DataFileUrl(info.ProjectLocation, info.Title);
            // The store is made on the project file, as Open makes it, so it resolves the files
            // in the project folder also when the location is a folder not made yet.
            var projectStore = new Common(dataFileUrl);
            XmlNode fileInfo;
            string localFile = projectStore.CreateFile(dataFileUrl, out fileInfo);
            if (DalsaBex.IO.Path.IsUrl(localFile))
                localFile = Path.Combine(Path.GetTempPath(), Path.GetFileName(dataFileUrl));

            var projectData = new ProjectData(Settings.Default.ElementTypes) { Title = info.Title.Trim() };
            ProjectDataFile dataFile = projectData.Files.Add(Path.GetFileName(dataFileUrl), ProjectDataFileType.Data, null);
            if (fileInfo != null)
                dataFile.SourceInfo = new FileSource(projectStore.ServerUrl, fileInfo);

            var project = new Project(projectData, projectStore, dataFileUrl, localFile);
            project.ImportFile(info.SourceFiles.ToArray());
            project.Save();
            return project;
        }

        /// <summary>
        /// Loads the project file (upgrading an older revision) and reopens the documents that
        /// were open when it was closed. Returns null when the user declines to open a read-only
        /// project.
        /// </summary>
        public static Project Open(string file, Common store)
        {
            if (store == null)
                store = new Common(file);

            XmlNode fileInfo = null;
            string localFile = store.CheckOut(file, ref fileInfo);
            if (string.IsNullOrEmpty(localFile) || !File.Exists(localFile))
                throw new FileNotFoundException(string.Format(Resources.FileNotFoundErrString, file), file);

            ProjectData projectData;
            try
            {
                projectData = ProjectData.LoadFromFile(localFile);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidDataException(string.Format(Resources.MissingProjectFileFormatString, file), e);
            }
            if (projectData.ReadOnly && !OpenReadOnly(file))
                return null;
            if (projectData.UpdateVersion(localFile))
                projectData.Save(localFile);

            var project = new Project(projectData, store, file, localFile);
            project.ReopenFiles();
            return project;
        }

        /// <summary>
        /// Shows the store's open dialog for a project file; null when the user cancels.
        /// </summary>
        public static string BrowseForProjectFile(Common projectStore)
        {
            var args = new FileDialogArgs
                           {
                               Title = Resources.SelectProjectFileString,
                               Filter = string.Format("{0} (*.{1})|*.{1}", Resources.ProjectFileFilter1, ProjectDataFile.DataFileExtension),
                               DefaultExt = ProjectDataFile.DataFileExtension,
                               InitialDirectory = projectStore.ProjectPath
                           };
            if (projectStore.ShowOpenFileDialog(ref args) != DialogResult.OK)
                return null;
            return args.FileName;
        }

        private static bool OpenReadOnly(string file)
        {
            return App.MainViewModel.ReportMessage(Resources.ReadOnlyFileOpenContentString,
                       string.Format(Resources.ReadOnlyFileOpenPromptString, file),
                       Resources.ReadOnlyFileOpenTitleString,
                       CommandBoxButtton.Yes | CommandBoxButtton.No, CommandBoxIcon.Question) == CommandBoxButtton.Yes;
        }

        private static ElementAttributeCollection LoadAttributes(ProjectData projectData)
        {
            var inUse = new ElementAttributeCollection();
            foreach (ElementAttribute attribute in projectData.Elements.SelectMany(e => e.Attributes)
                .Concat(projectData.RfpElements.SelectMany(e => e.Attributes)))
            {
                if (inUse.GetByName(attribute.Name, attribute.Category) == null)
                    inUse.Add(Definition(attribute));
            }
            foreach (ElementAttribute attribute in Settings.Default.Attributes.Where(a => inUse.All(u => u.Category != a.Category)).ToList())
                inUse.Add(Definition(attribute));
            return inUse;
        }

        private static ElementAttribute Definition(ElementAttribute attribute)
        {
            var definition = (ElementAttribute)attribute.Clone();
            definition.Value = null;
            return definition;
        }

        #endregion

        #region Save and close

        /// <summary>
        /// Writes the data file and hands it to the store; a read-only project is not written.
        /// </summary>
        public void Save()
        {
            if (data.ReadOnly)
                return;
            data.Save(localDataFile);
            store.Save(localDataFile);
        }

        /// <summary>
        /// Saves the project and returns its data file to the store (a server store uploads it or
        /// ends its check-out), then saves and closes its documents and ends the store's session.
        /// </summary>
        public void Close()
        {
            Save();
            store.CheckIn(localDataFile);
            App.Current.OpenDocuments.CloseAll();
            store.Close();
        }

        /// <summary>
        /// Copies the project, its data file and its files, to another location; the project
        /// stays open where it is.
        /// </summary>
        public void PublishTo(string url)
        {
            if (string.IsNullOrEmpty(url))
                return;
            Save();
            var target = new Common(url);
            XmlNode fileInfo;
            foreach (ProjectFile file in files.Where(f => f.PDF.Type != ProjectDataFileType.Data).ToList())
            {
                XmlNode sourceInfo = file.PDF.SourceInfo == null ? null : file.PDF.SourceInfo.FileInfo;
                string source = store.CheckOut(file.FullPath, ref sourceInfo);
                string relativeUrl = Path.IsPathRooted(file.PDF.Url) || DalsaBex.IO.Path.IsUrl(file.PDF.Url) ? Path.GetFileName(file.PDF.Url) : file.PDF.Url;
                string destination = target.CreateFile(DalsaBex.IO.Path.Combine(url, relativeUrl), out fileInfo);
                CopyTo(source, destination, target);
                store.UndoCheckOut(source);
            }
            string dataFile = target.CreateFile(DalsaBex.IO.Path.Combine(url, Path.GetFileName(localDataFile)), out fileInfo);
            CopyTo(localDataFile, dataFile, target);
        }

        private static void CopyTo(string source, string destination, Common target)
        {
            if (!DalsaBex.IO.Path.IsUrl(destination))
            {
                if (!string.Equals(Path.GetFullPath(source), Path.GetFullPath(destination), StringComparison.OrdinalIgnoreCase))
                    File.Copy(source, destination, true);
                target.Save(destination);
            }
            else
            {
                target.Save(source);
            }
        }

        #endregion

        #region Files

        /// <summary>
        /// Copies the files into the project folder (unless they lie there already) and adds
        /// them to the project; a spreadsheet starts the spreadsheet analysis.
        /// </summary>
        public void ImportFile(string[] fileNames, ProjectDataFileType mode = ProjectDataFileType.Document)
        {
            if (fileNames == null)
                return;
            foreach (string fileName in fileNames.Where(CanImportFile))
            {
                XmlNode fileInfo;
                string target = store.CreateFile(Path.Combine(files.ProjectPath.FullName, Path.GetFileName(fileName)), out fileInfo);
                if (!string.Equals(Path.GetFullPath(fileName), Path.GetFullPath(target), StringComparison.OrdinalIgnoreCase))
                    File.Copy(fileName, target, true);
                store.CheckIn(target);

                ProjectFile file = files.Add(target, mode, null);
                if (fileInfo != null)
                    file.PDF.SourceInfo = new FileSource(store.ServerUrl, fileInfo);
                if (file.ContentType.Type == ProjectFile.FileContentTypes.ExcelSpreadsheet)
                    StartSpreadsheetAnalysis(file);
            }
        }

        /// <summary>
        /// Opens a document in Word, or a spreadsheet in the spreadsheet analysis.
        /// </summary>
        public void OpenFile(ProjectFile file)
        {
            if (file == null)
                return;
            if (file.ContentType.Type == ProjectFile.FileContentTypes.ExcelSpreadsheet)
                StartSpreadsheetAnalysis(file);
            else
                OpenDocumnet(file.FileId);
        }

        /// <summary>
        /// Takes the file out of the project, after asking; the file itself stays.
        /// </summary>
        public void RemoveFile(ProjectFile file)
        {
            if (file == null)
                return;
            if (App.MainViewModel.ReportMessage(Resources.RemoveFilePromptString + Environment.NewLine + file.FileName,
                    Resources.RemoveProjFileString, Resources.RemoveProjFileString,
                    CommandBoxButtton.Yes | CommandBoxButtton.No, CommandBoxIcon.Question) != CommandBoxButtton.Yes)
                return;
            ExcludeFile(file);
        }

        /// <summary>
        /// Takes the file out of the project and deletes it from the store.
        /// </summary>
        public void DeleteFile(ProjectFile file)
        {
            if (file == null)
                return;
            string fullPath = file.FullPath;
            ExcludeFile(file);
            if (store.FileExists(fullPath))
                store.DeleteFile(fullPath);
        }

        private void ExcludeFile(ProjectFile file)
        {
            App.Current.OpenDocuments.CloseDoc(file.FileId);
            if (file.PDF.Type == ProjectDataFileType.Storyboard)
                Storyboards.Remove(file);
            data.Files.Remove(file.PDF);
        }

        /// <summary>
        /// Returns the file to the store after Word has saved it; a closed document is no longer
        /// looked up by its local copy.
        /// </summary>
        public void CheckInFile(string path, bool closed)
        {
            ProjectFile file = files[path];
            if (file == null)
                return;
            store.CheckIn(path);
            if (closed)
            {
                store.UndoCheckOut(path);
                file.LocalPath = null;
            }
        }

        /// <summary>
        /// The document of the file in Word, checked out from the store and opened when it is not
        /// open yet; null for a file the project does not have and for a spreadsheet.
        /// </summary>
        public Word._Document OpenDocumnet(Guid fileId)
        {
            ProjectFile file = files.GetByFileId(fileId);
            if (file == null || file.ContentType.Type == ProjectFile.FileContentTypes.ExcelSpreadsheet)
                return null;
            if (App.Current.OpenDocuments.ContainsKey(fileId))
                return App.Current.OpenDocuments.Select(fileId);

            XmlNode fileInfo = file.PDF.SourceInfo == null ? null : file.PDF.SourceInfo.FileInfo;
            string localPath = store.CheckOut(file.FullPath, ref fileInfo);
            if (fileInfo != null)
                file.PDF.SourceInfo = new FileSource(store.ServerUrl, fileInfo);
            file.LocalPath = localPath;

            Word._Document document = App.OpenDocument(localPath, fileId);
            // The document carries its file id, so marks copied elsewhere still name their file.
            if (LocationMark.GetDocId(document) != fileId)
                LocationMark.InitNewFile(this, document, fileId);
            return document;
        }

        /// <summary>
        /// The project file of the document that has the selection in Word, and that document.
        /// </summary>
        public bool GetActiveProjectFile(out ProjectFile file, out Word._Document document)
        {
            file = null;
            document = null;
            Word.Application wordApplication = App.Current.OpenDocuments.WordApplication;
            if (wordApplication == null)
                return false;
            Word.Range selection = wordApplication.Selection.Range;
            document = selection.Document;
            Guid fileId = App.Current.OpenDocuments.GetIdByFileName(document.FullName);
            file = fileId == Guid.Empty ? files[document.FullName] : files.GetByFileId(fileId);
            return file != null;
        }

        private void ReopenFiles()
        {
            foreach (ProjectFile file in files.Where(f => f.PDF.WasOpenOnClose && f.PDF.Type != ProjectDataFileType.Data &&
                                                         f.ContentType.Type != ProjectFile.FileContentTypes.ExcelSpreadsheet).ToList())
            {
                try
                {
                    OpenDocumnet(file.FileId);
                }
                catch (FileNotFoundException)
                {
                    // a file that was moved away is left closed
                }
            }
        }

        private void StartSpreadsheetAnalysis(ProjectFile file)
        {
            App.MainViewModel.ShowAnalyze();
            App.MainViewModel.AnalyzePage.AnalyzeSpreadsheet.StartAnalysis(this, file);
        }

        #endregion

        #region Elements

        /// <summary>
        /// The selected text of the document that has the selection in Word, the sentence around
        /// the cursor when nothing is selected; null when no document is open.
        /// </summary>
        public static Word.Range GetActiveSection(out ProjectFile file)
        {
            file = null;
            Word.Application wordApplication = App.Current.OpenDocuments.WordApplication;
            if (wordApplication == null)
                return null;
            Word.Range range = wordApplication.Selection.Range;
            if (range.Start == range.End)
            {
                object unit = Word.WdUnits.wdSentence;
                range.Expand(ref unit);
            }
            if (App.Current.Project != null)
                file = App.Current.Project.Files[range.Document.FullName];
            return range;
        }

        /// <summary>
        /// Adds an outline heading after the element at index (at the end for -1).
        /// </summary>
        public ProjectElement AddNew(string type, int index, Word.Range range)
        {
            return Elements.AddNew(this, type, index, range);
        }

        /// <summary>
        /// Adds the text of the range as an RFP element of the type (the default RFP type when
        /// there is none) after the element at index, and marks the range in the document.
        /// </summary>
        public RfpElement AddSection(Word.Range range, string typeName = null, int index = -1, ProjectDataFile pdf = null)
        {
            if (range == null)
                return null;
            if (App.License.IsTrial && data.RfpElements.Count >= App.TrialMaxElements)
            {
                App.MainViewModel.ReportMessage(string.Format(Resources.TrailLimitMessageFormat, App.TrialMaxElements),
                    Resources.TrialLimitTitleString, Resources.TrialLimitTitleString, CommandBoxButtton.OK, CommandBoxIcon.Information);
                return null;
            }
            if (pdf == null)
            {
                ProjectFile file = files[range.Document.FullName];
                pdf = file == null ? null : file.PDF;
            }

            RfpElement element = RfpElements.New(data, range, typeName, pdf);
            LocationMark.Add(element.ID.ToString(), range, pdf == null ? Guid.Empty : pdf.FileId);

            if (index < 0)
            {
                if (rfpElementHistory.SupportRedo)
                    rfpElementHistory.Do(new AddRfpElementMemento());
                data.RfpElements.Add(element);
            }
            else
            {
                if (rfpElementHistory.SupportRedo)
                    rfpElementHistory.Do(new InsertRfpElementMemento(index + 1));
                data.RfpElements.Insert(index + 1, element);
            }

            if (data.HilightElements)
                ApplyBoarder(range, HilightColor(element));
            return element;
        }

        /// <summary>
        /// Shows or removes the border of the element's section in its document (when that is
        /// open).
        /// </summary>
        public void SetHilight(IElementBase element, bool remove)
        {
            var rfpElement = element as RfpElement;
            if (rfpElement == null)
                return;
            LocationMark mark = RfpElements.LocateElement(rfpElement, RfpElements.LocateMarkOptions.None);
            var range = mark == null ? null : mark.GetRange() as Word.Range;
            if (range != null)
                ApplyBoarder(range, remove ? Color.Empty : HilightColor(rfpElement));
        }

        /// <summary>
        /// Shows or removes the borders of all RFP elements, as the project's setting says.
        /// </summary>
        public void UpdateElementHilight()
        {
            foreach (RfpElement element in data.RfpElements)
                SetHilight(element, !data.HilightElements);
        }

        /// <summary>
        /// Selects the element's section in its document, when the document follows the selection.
        /// </summary>
        public void SyncElement(object sender, RfpElement element)
        {
            if (element == null || isSynchronizing || !Settings.Default.View.SyncDM)
                return;
            isSynchronizing = true;
            try
            {
                LocationMark mark = RfpElements.LocateElement(element, RfpElements.LocateMarkOptions.OpenIfNotFound | RfpElements.LocateMarkOptions.SelectDocument);
                if (mark != null && mark.Exists())
                    mark.Select();
            }
            finally
            {
                isSynchronizing = false;
            }
        }

        /// <summary>
        /// Selects the RFP element whose section holds the new selection in Word, when the list
        /// follows the document.
        /// </summary>
        public void DocSelectionChanged(Word.Selection selection)
        {
            if (selection == null || isSynchronizing || !Settings.Default.View.SyncDM)
                return;
            isSynchronizing = true;
            try
            {
                var mark = new LocationMark(selection.Range);
                Guid id;
                string markId = mark.Find(1);
                RfpElement element = Guid.TryParse(markId, out id) ? data.RfpElements.GetById(id) : null;
                if (element == null || element.IsSelected)
                    return;
                data.RfpElements.UnselectAll();
                element.IsSelected = true;
            }
            finally
            {
                isSynchronizing = false;
            }
        }

        /// <summary>
        /// Replaces the attribute definitions of the category and brings the elements of that
        /// category in line: new attributes are added (empty), removed ones are dropped.
        /// </summary>
        public void UpdateAttributes(ElementAttributeCollection newAttributes, DataTypeCategory category)
        {
            if (newAttributes == null)
                return;
            attributes.RemoveAll(a => a.Category == category);
            foreach (ElementAttribute attribute in newAttributes)
                attributes.Add(Definition(attribute));

            IEnumerable<IElementBase> elements = category == DataTypeCategory.OutlineHeading
                ? data.Elements.Cast<IElementBase>()
                : data.RfpElements.Cast<IElementBase>();
            foreach (IElementBase element in elements)
            {
                element.Attributes.RemoveAll(a => a.Category == category && newAttributes.GetByName(a.Name, category) == null);
                new ElementAttributeCollection(newAttributes.Select(Definition)).CopyTo(element.Attributes, element.Type, false);
            }
        }

        /// <summary>
        /// The border colour of the element: its type's highlight colour, or the recognised colour
        /// of the view settings when the type has none.
        /// </summary>
        private Color HilightColor(RfpElement element)
        {
            ElementType type = data.ElementTypes.GetByName(element.Type);
            return type != null && !type.HilightColor.IsEmpty ? type.HilightColor : Settings.Default.View.Recognized.ToColor();
        }

        /// <summary>
        /// Puts a single border of the colour around the range; Color.Empty removes it.
        /// </summary>
        public static void ApplyBoarder(Word.Range range, Color color)
        {
            if (range == null)
                return;
            foreach (Word.WdBorderType borderType in new[] { Word.WdBorderType.wdBorderTop, Word.WdBorderType.wdBorderLeft,
                                                             Word.WdBorderType.wdBorderBottom, Word.WdBorderType.wdBorderRight })
            {
                Word.Border border = range.Borders[borderType];
                if (color.IsEmpty)
                {
                    border.LineStyle = Word.WdLineStyle.wdLineStyleNone;
                    continue;
                }
                border.LineStyle = Word.WdLineStyle.wdLineStyleSingle;
                border.LineWidth = Word.WdLineWidth.wdLineWidth075pt;
                border.Color = (Word.WdColor)ColorTranslator.ToOle(color);
            }
        }

        #endregion

        #region Outline

        /// <summary>
        /// Writes the outline headings of the layout into a new Word document made from the
        /// outline template, each in its style; with annotations, the RFP elements a heading
        /// references follow it, and with worksheet content, the content of its worksheet.
        /// </summary>
        public void GenerateOutput(TableLayout tableLayout, bool includeAnnotations, bool includeWorksheetContent)
        {
            if (tableLayout == null)
                throw new ArgumentNullException("tableLayout");
            List<ProjectElement> elements = OutlineElements(tableLayout).Where(e => e.Outline.Visiable).ToList();
            if (elements.Count == 0)
            {
                App.MainViewModel.ReportMessage(DisplayStrings.EmptyReportWarning_Outline_Message, DisplayStrings.EmptyReportWarning_Caption,
                    DisplayStrings.EmptyReportWarning_Title, CommandBoxButtton.OK, CommandBoxIcon.Warning);
                return;
            }

            App.Current.CurrentProcess = Resources.GeneratingOutileString;
            var wordApplication = new Word.Application();
            string outlineTemplate = Settings.Default.General.OutlineTemplate;
            object template = !string.IsNullOrEmpty(outlineTemplate) && File.Exists(outlineTemplate) ? outlineTemplate : missing;
            Word._Document document = wordApplication.Documents.Add(ref template, ref missing, ref missing, ref missing);
            Word.Range range = document.Range(ref missing, ref missing);
            object collapseEnd = Word.WdCollapseDirection.wdCollapseEnd;
            foreach (ProjectElement element in elements)
            {
                range.Collapse(ref collapseEnd);
                range.InsertAfter(element.FormattedText + "\r");
                Elements.ApplyStyle(range, element.Outline.Style);
                if (includeAnnotations)
                {
                    foreach (IElementBase reference in element.References)
                    {
                        range.Collapse(ref collapseEnd);
                        range.InsertAfter(reference.GetReferenceValue() + "\r");
                    }
                }
                if (includeWorksheetContent)
                {
                    Storyboard storyboard = Storyboards.FirstOrDefault(s => s.Elements.GetById(element.ID) != null);
                    if (storyboard != null)
                        storyboard.ImportStoryboard(range);
                }
            }
            LocationMark.Clean(document);
            wordApplication.Visible = true;
            wordApplication.Activate();
            App.Current.CurrentProcess = null;
        }

        /// <summary>
        /// The headings in the order and with the filter of the layout.
        /// </summary>
        private IEnumerable<ProjectElement> OutlineElements(TableLayout tableLayout)
        {
            System.Data.DataTable table = Exporter.GetDataView(data.Elements, tableLayout, DataTypeCategory.OutlineHeading);
            if (table == null || !table.Columns.Contains("ID"))
                return data.Elements;
            return table.Rows.Cast<System.Data.DataRow>()
                        .Select(row => data.Elements.GetById((Guid)row["ID"]))
                        .Where(e => e != null);
        }

        /// <summary>
        /// Makes a worksheet for each element that has none; completed is called as each one is
        /// written.
        /// </summary>
        public void GenerateWorksheets(IEnumerable<ProjectElement> elements, Action<IQueuedTask> completed)
        {
            foreach (ProjectElement element in elements.Where(e => Storyboards.All(s => s.Elements.GetById(e.ID) == null)).ToList())
            {
                if (Storyboard.Create(this, element, null, completed) == null)
                    return;
            }
        }

        /// <summary>
        /// Writes the elements (the whole outline when none are given) to an outline template file.
        /// </summary>
        public void SaveAsTemplate(List<ProjectElement> elements)
        {
            var args = new FileDialogArgs
                           {
                               Title = Resources.SaveAsTemplateTitle,
                               Filter = TemplateFilter(),
                               DefaultExt = ProjectDataFile.TemplateFileExtension,
                               FileName = Path.ChangeExtension(IllegalPathChars.GetTitle(data.Title), ProjectDataFile.TemplateFileExtension),
                               InitialDirectory = files.ProjectPath.FullName,
                               OverwritePrompt = true
                           };
            if (store.ShowSaveFileDialog(ref args) != DialogResult.OK)
                return;
            new ElementCollection(data, elements.IsNullOrEmpty() ? data.Elements.ToList() : elements).Save<ElementCollection>(args.FileName);
        }

        /// <summary>
        /// Reads an outline template after asking: the attribute values of its headings overwrite
        /// those of the same headings, and headings the outline lacks are inserted after the
        /// selected one (at the end when none is selected).
        /// </summary>
        public void ImportOutline(ProjectElement selected)
        {
            var args = new FileDialogArgs
                           {
                               Title = DisplayStrings.ImportOutlineTemplateTitle,
                               Filter = TemplateFilter(),
                               DefaultExt = ProjectDataFile.TemplateFileExtension,
                               InitialDirectory = files.ProjectPath.FullName
                           };
            if (store.ShowOpenFileDialog(ref args) != DialogResult.OK)
                return;
            if (App.MainViewModel.ReportMessage(DisplayStrings.OutlineTemplatePromptString, DisplayStrings.ImportOutlineTemplateTitle,
                    DisplayStrings.ImportOutlineTemplateTitle, CommandBoxButtton.Ok | CommandBoxButtton.Cancel, CommandBoxIcon.Warning)
                == CommandBoxButtton.Cancel)
                return;

            ImportOutline(ElementCollection.LoadFromFile<ElementCollection>(data, args.FileName), selected);
        }

        internal void ImportOutline(ElementCollection template, ProjectElement selected)
        {
            int index = selected == null ? data.Elements.Count : data.Elements.IndexOf(selected) + 1;
            outlineHistory.BeginCompoundDo();
            try
            {
                foreach (ProjectElement element in template.ToList())
                {
                    ProjectElement existing = data.Elements.GetById(element.ID);
                    if (existing != null)
                    {
                        element.Attributes.CopyTo(existing.Attributes);
                        continue;
                    }
                    outlineHistory.Do(new InsertElementMemento(index));
                    data.Elements.Insert(index++, (ProjectElement)element.Clone());
                }
            }
            finally
            {
                outlineHistory.EndCompoundDo();
            }
            if (data.IsAutoNumbered)
                AutoNumbering.Update(data);
        }

        private static string TemplateFilter()
        {
            return string.Format("{0} (*.{1})|*.{1}", Resources.OutlineTemplateFilterString1, ProjectDataFile.TemplateFileExtension);
        }

        #endregion
    }

    /// <summary>
    /// Project checks that hold for no project too.
    /// </summary>
    public static class ProjectExtensions
    {
        /// <summary>
        /// True when there is a project and it has its data.
        /// </summary>
        public static bool IsOpen(this Project project)
        {
            return project != null && project.Data != null;
        }
    }
}
