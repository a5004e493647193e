/*
 * Represents a Word storyboard document tied to one or more project elements and backed by a
 * ProjectFile in the project's store. Creation resolves a template and file name, registers the
 * file with the element IDs, then queues an UpdateStoryboardXQTask whose completion callback adds
 * the storyboard to the project's collection. The file's ItemId follows Elements through a
 * collection-changed handler and through CleanElements. Document access checks the file out of the
 * store, reads it, and undoes the checkout straight after.
 */
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Media;
using System.Xml;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Interop.Word;
using DalsaBex.IO;
using DalsaBex.IO.Store;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Logic.Tasks;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.ViewModel.Options;
using DalsaBex.WPFControls;
using DalsaBex.WPFControls.CommandBox;
using System.Collections.Generic;
using AnalysisSettings = DalsaBex.Meridian.Analysis.Properties.Settings;
using Path=System.IO.Path;

namespace DalsaBex.Meridian.Analysis.DataObjects
{
    public class Storyboard : BaseEntity<Storyboard>
    {
        /// <summary>
        /// A null file is rejected, so ProjectFile is set on every constructed instance; elements
        /// are not checked.
        /// </summary>
        internal Storyboard(ElementCollection elements, ProjectFile file)
        {
            if (file == null)
                throw new ArgumentNullException("file");
            Elements = elements;
            ProjectFile = file;
        }

        #region properties
        public const char DataSeparator = (char) 11;
        public const string DefaultFileExtenstion = "docx";

        /// <summary>
        /// The file name with its extension, taken from FileName; empty when FileName is null.
        /// </summary>
        public string Title
        {
            get
            {
                if (FileName != null)
                    return System.IO.Path.GetFileName(FileName);
                return string.Empty;
            }
        }

        ElementCollection _elements;
        public ElementCollection Elements
        {
            get { return _elements; }
            // Each assigned collection gets the change handler that rewrites
            // ProjectFile.PDF.ItemId, so the element IDs stored with the file follow later adds,
            // removes and resets.
            set
            {
                _elements = value;
                OnPropertyChanged(()=>Elements);
                if (_elements != null)
                    _elements.CollectionChanged += OnElementsCollectionChanged;
            }
        }

        public ProjectFile ProjectFile { get; private set; }
        public string FileName
        {
            get
            {
                if (ProjectFile == null)
                    return string.Empty;
                return ProjectFile.FullPath;
            }
        }

        public ImageSource Icon
        {
            get { return ProjectFile.Icon; }
        }

        #endregion properties

        #region create
        /// <summary>
        /// Wraps a single element in a new collection and delegates to the collection overload.
        /// </summary>
        internal static Storyboard Create(Project project, ProjectElement element, string strFileName, Action<IQueuedTask> completed = null)
        {
            ElementCollection elements = new ElementCollection(project.Data) {element};
            return Create(project, elements, strFileName, completed);
        }

        internal static Storyboard Create(Project project, ElementCollection elements, string strFileName, Action<IQueuedTask> completed = null)
        {
            // The template path comes from settings. If it is empty or the file no longer exists,
            // the user is warned and asked to browse for one; cancelling or choosing nothing
            // returns null.
            string strTemplate = AnalysisSettings.Default.General.StoryboardTemplate;

            if (elements == null)
                return null;

            if (string.IsNullOrEmpty(strTemplate) || !System.IO.File.Exists(strTemplate))
            {
                App.MainViewModel.ReportMessage(Resources.SelectStoryboardString,
                    Resources.MissingStoryboardTemplateString,
                    Resources.SelectStoryboardString,
                    CommandBoxButtton.Close, CommandBoxIcon.Warning);
                if (
                        !GeneralOptionsViewModel.BrowseWorksheetTemplate(ref strTemplate) ||
                        string.IsNullOrEmpty(strTemplate))
                    return null;

                // A chosen template is written back through the General options page, so later
                // creations find it in settings.
                var page = App.MainViewModel.FindPage<OptionsViewModel>().Pages.FirstOrDefault(
                    vm => vm is GeneralOptionsViewModel) as GeneralOptionsViewModel;
                if (page != null)
                {
                    page.StoryboardTemplate = strTemplate;
                    page.SaveChanges();
                }
            }

            string extension = Path.GetExtension(strFileName);

            // A missing name or extension is replaced by a name generated from the first element
            // under the project path, with the docx extension.
            if (string.IsNullOrEmpty(strFileName) || string.IsNullOrEmpty(extension))
                strFileName = GetFileName(strFileName, elements[0], true);

            // The file is created in the store and registered as a storyboard file carrying the
            // element ID string before any content is generated.
            ProjectFile pf = project.Files.Add(project.Store.CreateFile(strFileName, out XmlNode fi),
                                               ProjectDataFileType.Storyboard, elements.ToIdString());

            Storyboard storyboard = new Storyboard(elements, pf);
            try
            {
                UpdateStoryboardXQTask task = new UpdateStoryboardXQTask
                                                  {
                                                      TaskData = new UpdateStoryboardXQTask.Args
                                                                     {
                                                                         Storyboard = storyboard, Project = project
                                                                     },
                                                      ActionCompleted = completed
                                                  };

                // Delegate.Combine runs the caller's callback first, then the handler that adds
                // the storyboard to the project. When there is no caller callback, only the
                // handler runs.
                task.ActionCompleted = (Action<IQueuedTask>)Delegate.Combine(
                    task.ActionCompleted, new Action<IQueuedTask>(CreateStoryboardTaskCompletedEventHandler));
                // The task runs later, so the returned storyboard is not yet in the project's
                // collection when this method returns.
                App.Current.TaskQueue.Enqueue(task);

            }
            catch (Exception e)
            {
                App.MainViewModel.ReportException("Error creating storyboard", e);
                return null;
            }

            return storyboard;
        }

        /// <summary>
        /// Each element's storyboard is the first project storyboard that contains the element's
        /// ID. The names list, keyed by Title, makes a storyboard shared by several elements update
        /// only once: elements A and B both in storyboard S queue a single task for S.
        /// </summary>
        internal static void Update(ElementCollection elements)
        {
            try
            {
                List<string> names = new List<string>();
                foreach (ProjectElement element in elements)
                {
                    Storyboard sb = App.Current.Project.Storyboards.FirstOrDefault(
                        board => board.Elements.GetById(element.ID) != null);
                    if (sb != null && string.IsNullOrEmpty(names.Find(a => a == sb.Title)))
                    {
                        sb.Update();
                        names.Add(sb.Title);
                    }
                }
            }
            catch(Exception e)
            {
                App.MainViewModel.ReportException("Error Updating Storyboards", e);
            }
        }
        /// <summary>
        /// Queues a regeneration task for this storyboard against the current project, with no
        /// completion callback.
        /// </summary>
        internal void Update()
        {
            var task = new UpdateStoryboardXQTask
                           {
                               TaskData = new UpdateStoryboardXQTask.Args
                                              {
                                                  Storyboard = this, 
                                                  Project = App.Current.Project
                                              }
                           };
            App.Current.TaskQueue.Enqueue(task);
        }

        #endregion create

        #region open

        /// <summary>
        /// For each non-null element, opens its storyboard, creating one when none exists or its
        /// file is missing. The user is asked only once: Cancel on that first prompt aborts the
        /// whole loop, and after OK any later missing storyboards are created without asking. A
        /// FileNotFoundException while opening skips that element only.
        /// </summary>
        internal static void Open(List<string> elementIds, ElementCollection elements)
        {
            bool _reported = false;
            

            try
            {
                foreach (var element in elements)
                {
                    if (element == null)
                        continue;
                    Storyboard storyboard = App.Current.Project.Storyboards.FirstOrDefault(
                        sb => sb.Elements.GetById(element.ID) != null);
                    if (storyboard == null || storyboard.Exists() == false)
                        {                            
                            if (_reported == false && 
                                App.MainViewModel.ReportMessage(
                                    Resources.CreateStoryBoardCaptionString,
                                    Resources.CreateStoryBoardPromptString,
                                    Resources.CreateStoryboardString,
                                    CommandBoxButtton.Ok | CommandBoxButtton.Cancel, CommandBoxIcon.Question)
                                == CommandBoxButtton.Cancel)
                                return;
                            _reported = true;
                            storyboard = App.Current.Project.Storyboards.AddNew(
                                new ElementCollection(element.Collection.Project) { element }, null);
                        }
                    try
                    {
                        if (storyboard != null)
                            storyboard.Open();
                    }
                    catch (System.IO.FileNotFoundException) { }
                }
            }
            catch(Exception e)
            {
                App.MainViewModel.ReportException("Error Opening Storyboard", e);
            }
        }

        /// <summary>
        /// Requires a file name, then opens the Word document through the project by the file's ID.
        /// </summary>
        internal _Document Open()
        {
            if (string.IsNullOrEmpty(FileName))
                throw new ArgumentException("Invalid storyboard file name");
            return App.Current.Project.OpenDocumnet(ProjectFile.FileId);
        }

        #endregion open

        #region document

        /// <summary>
        /// Without a file name the result is false. With no open project or no store, the local
        /// file system is checked; otherwise the store is checked.
        /// </summary>
        internal bool Exists()
        {
            if (string.IsNullOrEmpty(FileName))
                return false;
            if (!App.Current.IsProjectOpen || App.Current.Project.Store == null)
            {
                return System.IO.File.Exists(FileName);
            }
            return App.Current.Project.Store.FileExists(FileName);
        }

        /// <summary>
        /// Returns the first storyboard file whose ItemId contains the first element's ElementID.
        /// Returns null when no project is open, Elements is empty, or no storyboard file matches.
        /// </summary>
        internal ProjectFile GetProjectFile()
        {
            if (!App.Current.IsProjectOpen || Elements.IsNullOrEmpty())
                return null;
            IEnumerable<ProjectFile> files =
                App.Current.Project.Files.Where(file => file.PDF.Type == ProjectDataFileType.Storyboard);
            List<ProjectFile> list = (files as List<ProjectFile>) ?? files.ToList();

            if (list.IsNullOrEmpty())
                return null;

            return list.FirstOrDefault(pdf => pdf != null && pdf.PDF.ItemId.Contains(Elements[0].ElementID));
        }
        private static object _missing = System.Type.Missing;
        /// <summary>
        /// Appends the storyboard file's content at the end of the given range and leaves the range
        /// spanning from there to the end of the target document.
        /// </summary>
        internal void ImportStoryboard(Range wdRange)
        {
            object oFalse = Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd;
            wdRange.Collapse(ref oFalse);
            try
            {
                object visible = true;
                string fullPath = ProjectFile.FullPath;
                XmlNode fileInfo = ProjectFile.PDF.SourceInfo == null
                                       ? null
                                       : ProjectFile.PDF.SourceInfo.FileInfo;
                // Check-out may return a different local path and updated file info; any new info
                // is saved as the file's SourceInfo before the file is read.
                fullPath = App.Current.Project.Store.CheckOut(fullPath, ref fileInfo);
                if (fileInfo != null)
                    ProjectFile.PDF.SourceInfo = new FileSource(App.Current.Project.Store.ServerUrl, fileInfo);

                wdRange.InsertFile(fullPath, ref _missing, ref _missing, ref visible, ref _missing);
                Microsoft.Office.Interop.Word.Range wdDocRange = wdRange.Document.Range(ref _missing, ref _missing);
                // Extending End to the document's end makes the range cover the inserted content.
                wdRange.End = wdDocRange.End;

                // The checkout is undone once the content has been copied into Word.
                App.Current.Project.Store.UndoCheckOut(fullPath);
            }
            catch (Exception)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
        }

        /// <summary>
        /// Removes the given elements and assigns a fresh collection, which subscribes the change
        /// handler, then rewrites ItemId. When no elements remain, the user may confirm deletion of
        /// the storyboard file from the project.
        /// </summary>
        internal void CleanElements(ElementCollection elementCollection)
        {

            List<ProjectElement> elements = Elements.Except(elementCollection).ToList();
            Elements = new ElementCollection(Collection.Project, elements);
            ProjectFile file = ProjectFile;
            if (file != null)
                file.PDF.ItemId = Elements.ToIdString();
            if (file != null && Elements.IsNullOrEmpty())
            {
                var storyboards = (StoryboardCollection)this.Collection;
                if (App.MainViewModel.ReportMessage(
                    Resources.RemoveStoryboardCaptionString,
                    string.Format(Resources.RemoveStoryboardPromptString, Title),
                    Resources.RemoveStoryboardTitleString,
                    CommandBoxButtton.Ok | CommandBoxButtton.Cancel, CommandBoxIcon.Question)
                    == CommandBoxButtton.Ok)
                    storyboards.Project.DeleteFile(file);
            }
        }

        /// <summary>
        /// Opens the document read-only, extracts its outline through a WorksheetDataContext, and
        /// disposes the document; any failure yields null.
        /// </summary>
        internal WorksheetDataContext.OutlineContent GetOutlineContent()
        {
            try
            {
                using (WordprocessingDocument doc = GetDocument())
                {
                    WorksheetDataContext wsDataContext = new WorksheetDataContext();
                    return wsDataContext.GetOutlineContent(doc);

                }
            }
            catch (Exception)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>
        /// Checks the file out, opens it read-only with the Open XML SDK, then undoes the checkout
        /// while the package stays open. The caller owns the returned document and must dispose it;
        /// on failure the result is null.
        /// </summary>
        internal WordprocessingDocument GetDocument()
        {
            try
            {
                string fullPath = ProjectFile.FullPath;
                XmlNode info = ProjectFile.PDF.SourceInfo == null ? null : ProjectFile.PDF.SourceInfo.FileInfo;
                fullPath = App.Current.Project.Store.CheckOut(fullPath, ref info);

                if (info != null)
                    ProjectFile.PDF.SourceInfo = new FileSource(App.Current.Project.Store.ServerUrl, info);

                WordprocessingDocument doc = WordprocessingDocument.Open(fullPath, false);
                App.Current.Project.Store.UndoCheckOut(fullPath);
                return doc;
            }
            catch (Exception)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return null;
        }

        #endregion document

        #region path

        private static readonly string FilenameBase = DisplayStrings.Storyboard_FilenameSuffix;

        internal class PreDefindedFields
        {
            internal const string ElementText = "ElementText";
            internal const string OutlineText = "OutlineText";
            internal const string PageNum = "PageNum";
            internal const string ProjectTitle = "ProjectTitle";
            internal const string Numbering = "Numbering";
            internal const string OriginalText = "OriginalText";
            internal const string Location = "Location";
        }

        /// <summary>
        /// Builds a path under strPath, or under the project path when strPath is empty. The name
        /// is the element's formatted text plus the storyboard suffix, passed through
        /// IllegalPathChars.GetTitle. Returns null for a null element.
        /// </summary>
        internal static string GetFileName(string strPath, ProjectElement element, bool bExtension)
        {
            if (element == null)
                return null;

            string file = string.IsNullOrEmpty(strPath) ? App.Current.Project.Files.ProjectPath.FullName : strPath;

            string temp = element.FormattedText;
            // Text longer than 50 plus the suffix length is cut to 50 minus the suffix length.
            // With a 10-character suffix, 70 characters become 40, then 50 once the suffix is
            // added.
            if (temp.Length > 50 + FilenameBase.Length)
                temp = temp.Substring(0, 50 - FilenameBase.Length);

            temp += FilenameBase;

            temp = IllegalPathChars.GetTitle(temp);
            file = DalsaBex.IO.Path.Combine(file, temp);

            if (bExtension)
                file = Path.ChangeExtension(file, DefaultFileExtenstion);

            return file;
        }

        #endregion path

        /// <summary>
        /// Add, Remove and Reset rewrite the stored element ID list; Move and Replace leave it
        /// unchanged.
        /// </summary>
        private void OnElementsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    ProjectFile.PDF.ItemId = Elements.ToIdString();
                    break;
            }
        }

        /// <summary>
        /// Runs after the create task finishes. Only tasks carrying UpdateStoryboardXQTask.Args add
        /// their storyboard to the project's collection.
        /// </summary>
        private static void CreateStoryboardTaskCompletedEventHandler(IQueuedTask task)
        {
            var args = task.TaskData as UpdateStoryboardXQTask.Args;
            if (args == null)
                return;
            args.Project.Storyboards.Add(args.Storyboard);
        }
    }
}
