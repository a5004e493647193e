/*
 * Runs a scan panel over a Word document. AnalyzeActiveDocument queues an AnalyzeDocumentQTask
 * that is handed the shared ScanResults collection. When that task completes, the handler records
 * the file name and result count and makes WPF re-query command state. The user can then select,
 * unselect or merge highlighted neighbours, and Accept queues an AnalyzeResultsProcessorQTask over
 * the same collection. On success, that task's handler hides the panel, clears the results and
 * saves the project. ClearResults runs before each new analysis and on Cancel: it asks the user
 * first, then resets the border on each result's range in the open document and empties the
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows;
using System.Windows.Input;
using WinMedia = System.Windows.Media;
using System.ComponentModel;
using Microsoft.Office.Interop.Word;
using DalsaBex.IO;
using DalsaBex.WPFControls;
using CommandBoxButtton = DalsaBex.WPFControls.CommandBox.CommandBoxButtton;
using CommandBoxIcon = DalsaBex.WPFControls.CommandBox.CommandBoxIcon;

using DalsaBex.Meridian.Generics;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Logic.Tasks;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    public class ScanResultsViewModel : ViewModelBase
    {
        #region internal fields
        
        /// <summary>
        /// Null until the first AnalyzeActiveDocument call; OnAccept, ClearResults and
        /// AnalyzeDocumentTaskCompleted dereference it. OnAccept only gets past CanAccept when it
        /// exists, and ClearResults only reaches it when results exist.
        /// </summary>
        private AnalyzeDocumentQTask            analyzeDocumentQTask            = null;
        private AnalyzeResultsProcessorQTask    analyzeResultsProcessorQTask    = null;

        #endregion
        #region public properties
        public event EventHandler<NotificationEventArgs<object>> ShowDialogNotice;
        public event EventHandler<NotificationEventArgs<object>> ShowModalDialogNotice;
        //--------------------------------------------------------------------------
        //[P] IsVisible
        private bool isVisible;
        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; OnPropertyChanged(() => IsVisible); }
        }
        //--------------------------------------------------------------------------
        //[P]SouceDocumentName
        private string sourceDocumentName;
        public string SouceDocumentName
        {
            get { return sourceDocumentName; }
            set 
            { 
                sourceDocumentName = value; 
                OnPropertyChanged(() => SouceDocumentName);
            }
        }
        //--------------------------------------------------------------------------
        //[P]ScanCount
        //--------------------------------------------------------------------------
        private int scanCount;
        /// <summary>
        /// A snapshot taken in AnalyzeDocumentTaskCompleted; later merges or clears do not update
        /// it.
        /// </summary>
        public int ScanCount
        {
            get { return scanCount; }
            private set
            {
                scanCount = value;
                OnPropertyChanged(() => ScanCount);
            }
        }
        //--------------------------------------------------------------------------
        //[P] ScanResults
        //--------------------------------------------------------------------------
        private ScanResultCollection scanResults = null;
        /// <summary>
        /// Created lazily and never replaced, so the view and both queued tasks work on one
        /// collection instance.
        /// </summary>
        public ScanResultCollection ScanResults
        {
            get { return scanResults ?? (scanResults = new ScanResultCollection()); }
        }
        //--------------------------------------------------------------------------
        //[P] RecodnizedTextHilightColor
        //--------------------------------------------------------------------------
        WinMedia.Color recognizedTextHilightColor;
        /// <summary>
        /// Set from the Recognized view setting on each analysis; the setter raises no change
        /// notification.
        /// </summary>
        public WinMedia.Color RecognizedTextHilightColor
        {
            get { return recognizedTextHilightColor; }
            private set { recognizedTextHilightColor = value; }
        }
        //--------------------------------------------------------------------------
        //[C] Cancel
        //--------------------------------------------------------------------------
        RelayCommand cancelCommand;
        public ICommand Cancel
        {
            get
            {
                // Each command object is created on first access and cached, so WPF binds to one
                // instance.
                return cancelCommand ??
                    (cancelCommand = new RelayCommand((param) => OnCancel(), (param) => CanCancel));
            }
        }
        //--------------------------------------------------------------------------
        //[C] Accept
        //--------------------------------------------------------------------------
        RelayCommand acceptCommand;
        public ICommand Accept
        {
            get
            {
                return acceptCommand ??
                    (acceptCommand = new RelayCommand((param) => OnAccept(), (param) => CanAccept));
            }
        }
        //--------------------------------------------------------------------------
        //[C] Analyze
        //--------------------------------------------------------------------------
        RelayCommand analyzeCommand;
        public ICommand Analyze
        {
            get
            {
                return analyzeCommand ??
                    (analyzeCommand = new RelayCommand((param) => OnAnalyze(), (param) => CanAnalyze));
            }
        }
        //--------------------------------------------------------------------------
        //[C] SelectAll
        //--------------------------------------------------------------------------
        CommandViewModel selectAllCommandField = null;
        /// <summary>
        /// Header, tooltip text and command are bundled so the view can show them on one control.
        /// </summary>
        public CommandViewModel SelectAll
        {
            get
            {
                if (selectAllCommandField == null)
                {
                    selectAllCommandField = new CommandViewModel
                        ("Select All", "Mark all the results as selected.  Only selected results will be add to the project when Accepted.",
                         new RelayCommand((param) => OnSelectAll(), (param) => CanSelectAll));
                }
                return selectAllCommandField;
            }
        }
        //--------------------------------------------------------------------------
        //[C] UnselectAll
        //--------------------------------------------------------------------------
        CommandViewModel unselectAllCommandField = null;
        public CommandViewModel UnselectAll
        {
            get
            {
                if (unselectAllCommandField == null)
                {
                    unselectAllCommandField = new CommandViewModel
                        ("Unselect All", "Mark all the results as unselected.  Only selected results will be add to the project when Accepted.",
                         new RelayCommand((param) => OnUnselectAll(), (param) => CanUnselectAll));
                }
                return unselectAllCommandField;
            }
        }
        //--------------------------------------------------------------------------
        //[C] Merge
        //--------------------------------------------------------------------------
        ImageCommandViewModel mergeCommandField = null;
        public ImageCommandViewModel Merge
        {
            get
            {
                if (mergeCommandField == null)
                {
                    // The image is given as a pack path; the ImageCommandViewModel constructor
                    // ignores a path it cannot convert.
                    mergeCommandField = new ImageCommandViewModel
                        ("Merge", "/DalsaBex.Meridian.Analysis;component/images/Merge.png", "Combine highlighted results into one.  Selections must be continuous.",
                         new RelayCommand((param) => OnMerge(), (param) => CanMerge));
                }
                return mergeCommandField;
            }
        }

        #endregion
        #region constructor
        public ScanResultsViewModel(MainWindowViewModel mainViewModel) : base(mainViewModel) { }
        #endregion

        #region command procedures/functions
        //[F] CanAnalyze
        //--------------------------------------------------------------------------
        private bool CanAnalyze
        {
            get
            {
                // Requires an existing, idle analysis task, so the Analyze command stays disabled
                // until AnalyzeActiveDocument has been called directly at least once.
                return (analyzeDocumentQTask != null) && (!analyzeDocumentQTask.IsBusy);
            }
        }
        //[F] CanCancel
        //--------------------------------------------------------------------------
        private bool CanCancel
        {
            get
            {
                // True when there is no task (null != true) or the task is idle.
                return (analyzeDocumentQTask?.IsBusy != true);
            }
        }
        //[F] CanAccept
        //--------------------------------------------------------------------------
        private bool CanAccept
        {
            get
            {
                // With no analysis task, null == false is false, so Accept stays disabled until an
                // analysis exists and has finished; a missing processor task counts as idle.
                return (analyzeDocumentQTask?.IsBusy == false) && (analyzeResultsProcessorQTask?.IsBusy != true);
            }
        }
        //[F] CanSelectAll
        //--------------------------------------------------------------------------
        private bool CanSelectAll
        {
            get
            {
                return true;
            }
        }
        //[F] CanUnselectAll
        //--------------------------------------------------------------------------
        private bool CanUnselectAll
        {
            get
            {
                return true;
            }
        }
        //[F] CanMErge
        //--------------------------------------------------------------------------
        private bool CanMerge
        {
            get
            {
                // True when at least one result is highlighted; OnMerge returns early when there
                // is no highlighted neighbour to combine.
                return ScanResults.Count(x => x.IsHighlighted) > 0;
            }
        }
        #endregion
        #region public procedures/functions
        //[F] AnalyzeActiveDocument
        //------------------------------------------------------------------------------
        public void AnalyzeActiveDocument(_Document document, ProjectFile projectFile)
        {
            // ClearResults returns true when the user answers Yes to its prompt; the existing
            // results then stay in place and no new analysis starts.
            if (ClearResults()) return;

            // The prompt needs the Scan prompt setting on and a ShowDialogNotice subscriber, but
            // the notice is raised through ShowModalDialogNotice, which is skipped when that event
            // has no subscriber.
            if (Settings.Default.PromptForOptions.Scan && this.ShowDialogNotice != null )
            {
                var notice = new NotificationEventArgs<object>(Resources.SetupOptionsPromptString,
                    new Options.ScanOptionsViewModel(this.MainViewModel));
                ShowModalDialogNotice?.Invoke(this, notice);
            }

            //setup 
            var recognizedColor = Settings.Default.View.Recognized.ToColor();
            // Converts the System.Drawing color from settings to a WPF color, channel by channel.
            RecognizedTextHilightColor = WinMedia.Color.FromArgb(
                recognizedColor.A, recognizedColor.R, recognizedColor.G, recognizedColor.B);

            analyzeDocumentQTask = new AnalyzeDocumentQTask
            {
                TaskData = new AnalyzeDocumentQTask.Args
                {
                    ScanResults = ScanResults,
                    ProjectFile = projectFile,
                    Document = document
                }
            };
            // The handler is attached before the task is enqueued, so it is in place whenever the
            // queue runs the task.
            analyzeDocumentQTask.ActionCompleted += AnalyzeDocumentTaskCompleted;
            App.Current.TaskQueue.Enqueue(analyzeDocumentQTask);
        }

        //[P] OnAnalyze
        //--------------------------------------------------------------------------
        private void OnAnalyze()
        {
            _Document document;
            ProjectFile projectFile;
            // When there is no active project file, the command does nothing.
            if (App.Current.Project.GetActiveProjectFile(out projectFile, out document))
            {
                AnalyzeActiveDocument(document, projectFile);
            }
        }

        //[P] OnCancel
        //--------------------------------------------------------------------------
        private void OnCancel()
        {
            // A Yes answer keeps the panel open with its results; otherwise the results are
            // cleared and the panel is hidden.
            if (ClearResults()) return;
            this.IsVisible = false;
        }


        //[P] OnAccept
        //--------------------------------------------------------------------------
        private void OnAccept()
        {
            // CanAccept is checked again because this method can also be reached without going
            // through the command's CanExecute.
            if (App.MainViewModel.Progress.IsCanceled || !CanAccept) return;
            // A WarningException marks a partial scan and does not stop accepting. Other errors
            // are reported when nothing was found; otherwise the user decides whether to go on
            // with what was found.
            if (analyzeDocumentQTask.Error != null && !(analyzeDocumentQTask.Error is WarningException))
            {
                // With no results there is nothing to keep, so the error is reported (inner
                // exception preferred) and accepting stops.
                if (ScanResults.Count == 0)
                {
                    App.MainViewModel.ReportException(DisplayStrings.ScanDocumentQTask_TaskCompleted_Error_Scanning_for_Elements,
                        analyzeDocumentQTask.Error.InnerException ?? analyzeDocumentQTask.Error);
                    return;
                }
                else
                {
                    // The inner exception's message is preferred because it usually holds the
                    // specific cause.
                    string message = analyzeDocumentQTask.Error.InnerException?.Message 
                        ?? analyzeDocumentQTask.Error.Message;
                    var response = App.MainViewModel.ReportMessage(message,
                        DisplayStrings.ErrorOccuredPromptToContinueCaption,
                        DisplayStrings.ScanDocumentQTask_TaskCompleted_Error_Scanning_for_Elements,
                        CommandBoxButtton.Yes | CommandBoxButtton.No, CommandBoxIcon.Error);
                    if (response == CommandBoxButtton.No) return;
                }
            }
            // FileId comes from the analysis task's arguments, so the results are processed
            // against the file that was scanned.
            analyzeResultsProcessorQTask = new AnalyzeResultsProcessorQTask
            {
                TaskData = new AnalyzeResultsProcessorQTask.Args
                {
                    ScanResults = ScanResults,
                    FileId = analyzeDocumentQTask.TaskArgs.FileId
                }
            };
            analyzeResultsProcessorQTask.ActionCompleted += AnalyzeResultsProcessorTaskCompleted;
            App.Current.TaskQueue.Enqueue(analyzeResultsProcessorQTask);
        }

        /// <summary>
        /// On success the panel closes and results are dropped before saving; a failed save is
        /// reported to the user, with results already cleared.
        /// </summary>
        private void AnalyzeResultsProcessorTaskCompleted(IQueuedTask queuedTask)
        {
            if (queuedTask.Error == null)
            {
                IsVisible = false;
                ScanResults.Clear();
                try 
                { 
                    App.Current.Project.Save();
                }
                catch (Exception ex)
                {
                    App.MainViewModel.ReportException("Save Project", ex);
                }
            }
            else
            {
                // On failure the panel and results are left untouched, so Accept can be tried
                // again once the processor task is idle.
                App.MainViewModel.ReportException("Analyze Results Processor", queuedTask.Error);
            }

        }

        //[P] AnalyzeDocumentTaskCompleted
        //--------------------------------------------------------------------------
        private void AnalyzeDocumentTaskCompleted(IQueuedTask queuedTask)
        {
            // Completions from any other task type are ignored.
            var task = queuedTask as AnalyzeDocumentQTask;
            if (task == null) return;
            System.IO.FileNotFoundException fnfe = task.Error as System.IO.FileNotFoundException;
            // A FileNotFoundException that carries a file name leads to an offer to import it. The
            // prompt shows TaskArgs.FileName, while the import uses the exception's FileName.
            if (!String.IsNullOrEmpty(fnfe?.FileName))
            {
                if (App.MainViewModel.ReportMessage(
                    DisplayStrings.ScanResults_ImportDocMessage + task.TaskArgs.FileName,
                    DisplayStrings.ScanResults_ImportDocCaption,
                    DisplayStrings.ScanResults_ImportDocTitle,
                    CommandBoxButtton.Yes | CommandBoxButtton.No) == CommandBoxButtton.Yes)
                {
                    App.Current.Project.ImportFile(new string[] { fnfe.FileName });
                }
            }

            // Runs after any error as well, so the name and count always reflect the last
            // analysis.
            SouceDocumentName = analyzeDocumentQTask.TaskArgs.FileName;
            ScanCount = ScanResults.Count;
            // Makes WPF re-evaluate CanExecute, so Accept, Cancel and Analyze reflect the finished
            // task without waiting for user input.
            CommandManager.InvalidateRequerySuggested();
        }

        //[F] ClearResults
        //--------------------------------------------------------------------------
        private bool ClearResults()
        {
            // With no results there is nothing to discard, so false lets the caller go on.
            if (ScanResults.IsNullOrEmpty()) return false;

            if (App.MainViewModel.ReportMessage(DisplayStrings.SaveChangesOrCancelMessage,
                    DisplayStrings.SaveChangesCaption,
                    DisplayStrings.SaveChangesTitle, CommandBoxButtton.Yes | CommandBoxButtton.No)
                == CommandBoxButtton.Yes) return true;

            // The document is looked up by the FileId of the last analysis; it is null when that
            // file is not open, and the results are still cleared.
            var document = App.Current.OpenDocuments.Select(analyzeDocumentQTask.TaskArgs.FileId);
            try
            {
                if (document != null)
                {
                    // Each result's Range holds start (X) and end (Y) character positions used to
                    // build a Word range. Each range COM object is released right after its border
                    // is reset.
                    foreach (var range in ScanResults.Select(
                        element => document.Range(element.Range.X, element.Range.Y)))
                    {
                        Project.ApplyBoarder(range, Color.Empty);
                        if (System.Runtime.InteropServices.Marshal.IsComObject(range))
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
                    }
                }
            }
            finally { if (document != null && System.Runtime.InteropServices.Marshal.IsComObject(document)) { System.Runtime.InteropServices.Marshal.ReleaseComObject(document); } }
        
            ScanResults.Clear();
            return false;
        }

        //[F] OnSelectAll
        //--------------------------------------------------------------------------
        private void OnSelectAll()
        {
            // Selects every item one by one, while UnselectAll is delegated to the collection.
            foreach (var item in ScanResults)
            {
                item.IsSelected = true;
            }
        }

        //[F] OnUnselectAll
        //--------------------------------------------------------------------------
        private void OnUnselectAll()
        {
            ScanResults.UnselectAll();
        }

        //[F] OnMerge
        //--------------------------------------------------------------------------
        private void OnMerge()
        {
            // Only the first run of adjacent highlighted results is merged. Example: for [A, B*,
            // C*, D*, E], B is kept and C and D are absorbed, leaving [A, B, E]. B's range becomes
            // (B.X, D.Y), its text becomes B+C+D, and its recognized texts become the union of all
            // three.
            var found = ScanResults.FirstOrDefault(x => x.IsHighlighted);
            if (found == null) return;
            int i = ScanResults.IndexOf(found) + 1;
            // When the first highlighted result is the last item, there is nothing after it to
            // merge.
            if (!ScanResults.IsIndex(i)) return;

            // The HashSet drops duplicate recognized strings across the merged results.
            var set = new HashSet<string>(found.TextRecognized);
            while (i < ScanResults.Count && ScanResults[i].IsHighlighted)
            {
                var next = ScanResults[i];
                found.Range = new System.Windows.Point(found.Range.X, next.Range.Y);
                found.Text += next.Text;
                foreach (string text in next.TextRecognized)
                {
                    set.Add(text);
                }
                // Removing at i shifts the next result into index i, so i does not need to
                // advance.
                ScanResults.RemoveAt(i);
            }

            found.TextRecognized = set;
        }
        #endregion
    }
}
