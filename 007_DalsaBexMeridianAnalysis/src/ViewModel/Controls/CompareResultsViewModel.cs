/*
 * Drives the comparison of an amendment document against the project and the acceptance of its
 * results. AnalyzeAmendment queues an analysis task that fills the shared Results collection. When
 * that task completes, the source name and result count are published and command states are
 * refreshed. Accept queues a second task that processes the results, then hides the panel, clears
 * Results and saves the project. Cancelling, or starting a new analysis, first goes through
 * ClearResults, which lets the user stop, or else removes the result borders from the Word
 * document and empties Results.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Interop.Word;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Logic.Tasks;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.WPFControls;
using DalsaBex.WPFControls.CommandBox;
using Color = System.Drawing.Color;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    public class CompareResultsViewModel : ViewModelBase
    {
        /// <summary>
        /// The latest analysis task. It is null until the first AnalyzeAmendment call, gates
        /// Analyze, Accept and Cancel, and supplies the file id used for clearing and accepting.
        /// </summary>
        private AnalyzeAmendmentQTask task;
        private bool isVisible;
        private string sourceDocumentName;
        private int resultsCount;

        private RelayCommand cancelCommand;
        private RelayCommand acceptCommand;
        private RelayCommand analyzeCommand;

        private CommandViewModel selectAllCommandField;
        private CommandViewModel unselectAllCommandField;
        private ImageCommandViewModel findMatchCommandField; 

        private CompareResultCollection results;
        private SelectElementsViewModel selectElements;

        /// <summary>
        /// The result that FindMatch opened the picker for. OnSelectElementsCompletedEvent writes
        /// the chosen match back to it.
        /// </summary>
        private CompareResult activeResult;

        public event EventHandler<NotificationEventArgs<object>> ShowDialogNotice;
        public event EventHandler<NotificationEventArgs<object>> ShowModalDialogNotice;

        

        public CompareResultsViewModel(MainWindowViewModel mainViewModel) : base(mainViewModel)
        {
        }

        public bool IsVisible
        {
            get => isVisible;
            set
            {
                isVisible = value;
                OnPropertyChanged(() => IsVisible);
            }
        }

        public string SouceDocumentName
        {
            get => sourceDocumentName;
            set
            {
                sourceDocumentName = value;
                OnPropertyChanged(() => SouceDocumentName);
            }
        }

        public int ResultsCount
        {
            get => resultsCount;
            // Set only when an analysis completes. It does not follow later changes to Results.
            private set
            {
                resultsCount = value;
                OnPropertyChanged(() => ResultsCount);
            }
        }

        public int MatchTolerance
        {
            // Read and written straight through application settings, so every instance shares it.
            // Each new analysis task receives its current value.
            get => Settings.Default.General.MatchTolerance;
            set
            {
                Settings.Default.General.MatchTolerance = value; 
                OnPropertyChanged(() => MatchTolerance);
            }
        }


        /// <summary>
        /// Created once and never replaced. Both tasks receive this same object, so the view sees
        /// every change they make to it.
        /// </summary>
        public CompareResultCollection Results => results ?? (results = new CompareResultCollection());
        public System.Windows.Media.Color RecognizedTextHilightColor { get; private set; }

        
        

        public ICommand Cancel => cancelCommand ?? (cancelCommand = new RelayCommand(
            param => OnCancel(),
            param => CanCancel));

        public ICommand Accept => acceptCommand ?? (acceptCommand = new RelayCommand(
            param => OnAccept(),
            param => CanAccept));

        public ICommand Analyze => analyzeCommand ?? (analyzeCommand = new RelayCommand(
            param => OnAnalyze(),
            param => CanAnalyze));

        public CommandViewModel SelectAll => selectAllCommandField ?? (selectAllCommandField =
            new CommandViewModel("Select All", "Mark all the results as selected.  Only selected results will be add to the project when Accepted.",
                new RelayCommand(param => OnSelectAll(), param => CanSelectAll)
            ));
        
        public CommandViewModel UnselectAll => unselectAllCommandField ?? (unselectAllCommandField =
            new CommandViewModel("Unselect All", "Mark all the results as unselected.  Only selected results will be add to the project when Accepted.",
                new RelayCommand(param => OnUnselectAll(), param => CanUnselectAll)
            ));

        public ImageCommandViewModel FindMatch => findMatchCommandField ?? (findMatchCommandField =
            new ImageCommandViewModel("Find Match", 
            "/DalsaBex.Meridian.Analysis;component/images/Find_5650.png", 
            "Select a new element match to update",
                new RelayCommand(OnFindMatch, CanFindMatch)
            ));


        /// <summary>
        /// Created on first use, so its CompletedEvent handler is attached only once.
        /// </summary>
        public SelectElementsViewModel SelectElements => selectElements ?? (selectElements = GetSelectElementsViewModel());


        /// <summary>
        /// Analyze stays disabled until AnalyzeAmendment has created a task, and while that task is
        /// running.
        /// </summary>
        private bool CanAnalyze =>
            task != null && task.IsBusy == false;

        /// <summary>
        /// Cancel is allowed before any analysis exists, but not while the task is busy.
        /// </summary>
        private bool CanCancel => task == null || task.IsBusy == false;

        private bool CanAccept => task != null && task.IsBusy == false;

        private bool CanSelectAll => true;

        private bool CanUnselectAll => true;



        public void AnalyzeAmendment(_Document document, ProjectFile projectFile)
        {
            // True means the user chose to keep the current results, so no new analysis starts.
            if (ClearResults())
                return;

            Color recognizedColor = Settings.Default.View.Recognized.ToColor();
            // Converts the System.Drawing color from settings to a WPF color channel by channel,
            // alpha included.
            RecognizedTextHilightColor = System.Windows.Media.Color.FromArgb(recognizedColor.A, recognizedColor.R,
                recognizedColor.G, recognizedColor.B);
            task = new AnalyzeAmendmentQTask() { TaskData = new AnalyzeAmendmentQTask.Args()
            { Results = Results, ProjectFile = projectFile, Document = document, MatchTolerance = MatchTolerance }};
            // The handler runs when the queue finishes the task. The task itself fills Results.
            task.ActionCompleted += AnalyzeAmendmentTaskCompleted;
            App.Current.TaskQueue.Enqueue(task);
        }

        private SelectElementsViewModel GetSelectElementsViewModel()
        {
            SelectElementsViewModel vm =
                new SelectElementsViewModel(MainViewModel, "Match Requirement", false);

            vm.CompletedEvent += OnSelectElementsCompletedEvent;
            
            return vm;
        }


        private void OnAnalyze()
        {
            // Does nothing unless the project reports an active file together with its Word
            // document.
            if (App.Current.Project.GetActiveProjectFile(out ProjectFile projectFile, out _Document document))
                AnalyzeAmendment(document, projectFile);
        }

        private void OnCancel()
        {
            if (ClearResults())
                return;

            IsVisible = false;
        }

        private void OnAccept()
        {
            if (App.MainViewModel.Progress.IsCanceled)
                return;

            AmendmentResultsProcessorQTask scTask;

            // Warnings are ignored and processing goes ahead. Any other error stops processing
            // when there are no results; otherwise the user is asked, where NOP stops and any
            // other answer processes the partial results.
            if (task.Error != null && !(task.Error is System.ComponentModel.WarningException))
            {
                if (Results.Count == 0)
                {
                    App.MainViewModel.ReportException(DalsaBex.Meridian.Analysis.Properties.DisplayStrings.ScanDocumentQTask_TaskCompleted_Error_Scanning_for_Elements,
                        task.Error.InnerException ?? task.Error);
                    return;
                }

                var message = (task.Error.InnerException == null)
                    ? task.Error.Message
                    : task.Error.InnerException.Message;

                if (App.MainViewModel.ReportMessage(
                    message,
                    DalsaBex.Meridian.Analysis.Properties.DisplayStrings.ErrorOccuredPromptToContinueCaption,
                    DalsaBex.Meridian.Analysis.Properties.DisplayStrings.ScanDocumentQTask_TaskCompleted_Error_Scanning_for_Elements,
                    CommandBoxButtton.YESC | CommandBoxButtton.NOP, CommandBoxIcon.ERROR) ==
                    CommandBoxButtton.NOP)
                    return;

            }
            // Takes the file id from the analysis task, so processing targets the file that was
            // analyzed.
            scTask = new AmendmentResultsProcessorQTask() {TaskData = new AmendmentResultsProcessorQTask.Args() { Results = Results, FileId = task.TaskArgs.FileId } };
            scTask.ActionCompleted += AnalyzeResultsProcessorTaskCompleted;

            App.Current.TaskQueue.Enqueue(scTask);
        }

        void AnalyzeResultsProcessorTaskCompleted(IQueuedTask queuedTask)
        {
            if (queuedTask.Error == null)
            {
                IsVisible = false;
                Results.Clear();
                try
                {
                    // A failed save is reported; the panel is already closed and the results
                    // cleared.
                    App.Current.Project.Save();
                }
                catch (Exception ex)
                {
                    App.MainViewModel.ReportException("Save Project", ex);
                }
            }
            else
            {
                App.MainViewModel.ReportException("Analyze Results Processor", queuedTask.Error);
            }
        }

        void AnalyzeAmendmentTaskCompleted(IQueuedTask queuedTask)
        {
            // Other task types are ignored. Name and count are read from the task field and from
            // Results, not from the argument.
            if (!(queuedTask is AnalyzeAmendmentQTask))
                return;

            SouceDocumentName = task.TaskArgs.FileName;
            ResultsCount = Results.Count;
            // Makes WPF query CanAnalyze and CanAccept again now that the task is no longer busy.
            CommandManager.InvalidateRequerySuggested();
        }


        private bool ClearResults()
        {
            // Nothing to clear, so callers go on.
            if (Results.IsNullOrEmpty())
                return false;

            if (App.MainViewModel.ReportMessage(
                    DisplayStrings.SaveChangesOrCancelMessage,
                    DisplayStrings.SaveChangesCaption,
                    DisplayStrings.SaveChangesTitle, CommandBoxButtton.YESC | CommandBoxButtton.NOP,
                    CommandBoxIcon.NONE) == CommandBoxButtton.YESC)
                return true;

            // task is set here because only the analysis task fills Results. If Select returns
            // null, no borders are touched and only Results is cleared.
            _Document document = App.Current.OpenDocuments.Select(task.TaskArgs.FileId);
            try
            {
                if (document != null)
                {
                    foreach (
                        Microsoft.Office.Interop.Word.Range range in
                                Results.Select(element =>
                                {
                                    // X and Y are passed as start and end to Word's Range, which
                                    // takes them by ref as object.
                                    object start = element.Range.X;
                                    object end = element.Range.Y;
                                    return document.Range(ref start, ref end);
                                })
                            )
                    {
                        // Each Range is released right after its border is set to Color.Empty, so
                        // COM references don't pile up across many results.
                        Project.ApplyBoarder(range, Color.Empty);
                        if (Marshal.IsComObject(range))
                            Marshal.ReleaseComObject(range);

                    }
                }
            }
            finally
            {
                // Released even when setting a border throws.
                if (document != null && Marshal.IsComObject(document))
                    Marshal.ReleaseComObject(document);
            }

            // Reached only after the user declined to keep the results.
            Results.Clear();

            return false;
        }

        private void OnSelectAll()
        {
            foreach (CompareResult item in Results)
            {
                item.IsSelected = true;
            }
        }
        private void OnUnselectAll()
        {
            Results.UnselectAll();
        }


        private bool CanFindMatch(object param)
        {
            return true;
        }
        private void OnFindMatch(object oresult)
        {
            // The result arrives as the command parameter, and anything else is ignored.
            if (!(oresult is CompareResult result))
                return;

            activeResult = result;
            SelectElements.Show();
            ShowDialogNotice?.Invoke(this, new NotificationEventArgs<object>(SelectElements.DisplayName, SelectElements));

            // Clears earlier picker selections and then preselects the result's current match, if
            // it has one.
            SelectElements.ProjectElements.Elements.UnselectAll();
            if (result.Match != null)
                result.Match.IsSelected = true;

        }

        private void OnSelectElementsCompletedEvent(object sender, SelectElementsViewModel.CompletedEventArgs completedEventArgs)
        {
            // A picker closed without acceptance leaves the result unchanged.
            if (completedEventArgs.Status != SelectElementsViewModel.CompletedEventArgs.EventStatus.Accepted)
                return;

            SelectElementsViewModel vm = sender as SelectElementsViewModel;
            activeResult.Match = vm?.ActiveElement.BaseElement;
            activeResult.CanUpdate = true;

        }

    }
}
