/*
 * Runs the dialog that imports elements from a spreadsheet into a project. StartAnalysis stores
 * the project, shows the dialog and fills the single TaskArgs object from the chosen file: path,
 * id, the shared Results collection, the column mappings and the sheet list. Selecting a sheet
 * guesses each mapping's column from header cells. Analyze queues an AnalyzeSpreadSheetTask that
 * is handed that same TaskArgs, and its completion handler refreshes CanAcceptResults. Accept
 * appends the results to the project and hides the dialog, while Cancel hides it and deletes the
 * source file from the project.
 */
namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.IO.Packaging;
    using System.Linq;

    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;

    using DalsaBex.Meridian.Analysis.Logic;
    using DalsaBex.Meridian.Analysis.Logic.Tasks;
    using DalsaBex.OpenXml;

    using OpenXmlCell = DocumentFormat.OpenXml.Spreadsheet.Cell;
    using OpenXmlSheet = DocumentFormat.OpenXml.Spreadsheet.Sheet;

    /// <summary>
    ///     Defines the AnalyzeSpreadsheetViewModel view model.
    /// </summary>
    public class AnalyzeSpreadsheetViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        ///     is visible property
        /// </summary>
        private bool isVisible;

        /// <summary>
        ///     source file property
        /// </summary>
        private ProjectFile sourceFile;

        /// <summary>
        ///     results field
        /// </summary>
        private RfpElementCollection results;

        /// <summary>
        ///     cancel command property
        /// </summary>
        private RelayCommand cancelCommand;

        /// <summary>
        ///     analyze command property
        /// </summary>
        private RelayCommand analyzeCommand;

        /// <summary>
        ///     accept results property
        /// </summary>
        private RelayCommand acceptResults;

        /// <summary>
        ///     task args property
        /// </summary>
        private AnalyzeSpreadSheetTask.Args taskArgs;

        /// <summary>
        /// Holds the lazy sequence from GetSpredsheetSheets, so every enumeration of Sheets opens
        /// the file again.
        /// </summary>
        private IEnumerable<string> sheets;

        #endregion

        /// <summary>
        ///     Initializes a new instance of the <see cref="AnalyzeSpreadsheetViewModel" /> class.
        /// </summary>
        /// <param name="mainViewModel">
        ///     The main view model.
        /// </param>
        public AnalyzeSpreadsheetViewModel(MainWindowViewModel mainViewModel) : base(mainViewModel)
        {
        }

        #region Events

        /// <summary>
        ///     The show dialog notice.
        /// </summary>
        public event EventHandler<NotificationEventArgs<object>> ShowDialogNotice;

        /// <summary>
        ///     The show modal dialog notice.
        /// </summary>
        public event EventHandler<NotificationEventArgs<object>> ShowModalDialogNotice;

        #endregion

        #region Properties

        /// <summary>
        ///     Gets or sets the project.
        /// </summary>
        public Project Project { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether is visible.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return this.isVisible;
            }

            set
            {
                this.isVisible = value;
                this.OnPropertyChanged(() => this.IsVisible);
            }
        }

        /// <summary>
        ///     Gets or sets the source file.
        /// </summary>
        public ProjectFile SourceFile
        {
            get
            {
                return this.sourceFile;
            }

            private set
            {
                this.sourceFile = value;
                this.OnPropertyChanged(() => this.SourceFile);
                // SouceFileName is computed from SourceFile, so it needs its own notification
                // whenever the file changes.
                this.OnPropertyChanged(() => this.SouceFileName);
            }
        }

        /// <summary>
        ///     Gets the source file name.
        /// </summary>
        public string SouceFileName => this.SourceFile != null ? this.SourceFile.FileName : "Source File Name.xslx";

        /// <summary>
        ///     Gets or sets the results.
        /// </summary>
        public RfpElementCollection Results
        {
            get
            {
                // Created on first read from Project.Data, so Project must already be set.
                // InitializeViewModel passes this same instance to TaskArgs.Results, so clearing
                // it also clears what the task receives.
                return this.results ?? (this.results = new RfpElementCollection(this.Project.Data));
            }

            private set
            {
                this.results = value;
                this.OnPropertyChanged(() => this.Results);
            }
        }

        public IEnumerable<string> Sheets
        {
            get
            {
                return this.sheets;
            }
            set
            {
                this.sheets = value;
                this.OnPropertyChanged(() => this.Sheets);
            }
        }

        public string SelectedSheet
        {
            get
            {
                // Has no backing field of its own; it reads and writes the sheet name stored in
                // TaskArgs.
                return this.TaskArgs.SheetName;
            }
            set
            {
                this.TaskArgs.SheetName = value;
                this.OnPropertyChanged(() => this.SelectedSheet);

                // Changing the sheet redoes the header scan against TaskArgs.FileName, so FileName
                // must already be set before a sheet is chosen.
                this.PrefillPropertyMap(this.TaskArgs.FileName);
            }
        }

        public int StartRow
        {
            get => this.TaskArgs.StartRow;
            set
            {
                // Values below 1 are raised to 1, so 0 or -5 becomes 1.
                this.TaskArgs.StartRow = value < 1 ? 1 : value;
                this.OnPropertyChanged(() => this.StartRow);
            }
        }

        /// <summary>
        /// InitializeViewModel replaces this collection inside TaskArgs, so it raises the change
        /// notification for this property by hand.
        /// </summary>
        public ObservableCollection<AnalyzeSpreadSheetTask.PropertyMap> PropertyMappings => this.TaskArgs.PropertyMappings;

        /// <summary>
        ///     Gets the task args.
        /// </summary>
        public AnalyzeSpreadSheetTask.Args TaskArgs => this.taskArgs ?? (this.taskArgs = new AnalyzeSpreadSheetTask.Args());

        /// <summary>
        ///     Gets the cancel.
        /// </summary>
        public RelayCommand Cancel
        {
            get
            {
                return this.cancelCommand
                       ?? (this.cancelCommand = new RelayCommand(param => { this.OnCancel(); }, param => this.CanCancel));
            }
        }

        /// <summary>
        ///     Gets the analyze.
        /// </summary>
        public RelayCommand Analyze
        {
            get
            {
                return this.analyzeCommand
                       ?? (this.analyzeCommand =
                           new RelayCommand(param => { this.OnAnalyze(); }, param => this.CanAnalyze));
            }
        }

        /// <summary>
        ///     Gets the accept results.
        /// </summary>
        public RelayCommand AcceptResults
        {
            get
            {
                return this.acceptResults
                       ?? (this.acceptResults =
                           new RelayCommand(param => { this.OnAcceptResults(); }, parm => this.CanAcceptResults));
            }
        }

        /// <summary>
        /// Nothing else announces a change to this value, so AnalyzeSpreadsheetTaskCompleted raises
        /// it explicitly.
        /// </summary>
        public bool CanAcceptResults => this.Results.Any();

        private bool CanAnalyze => true;

        private bool CanCancel => true;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     The start analysis.
        /// </summary>
        /// <param name="project">
        ///     The project.
        /// </param>
        /// <param name="projectFile">
        ///     The project file.
        /// </param>
        public void StartAnalysis(Project project, ProjectFile projectFile)
        {
            // Project must be set before InitializeViewModel, which reads Project.Attributes and,
            // through Results, Project.Data.
            this.Project = project;
            this.IsVisible = true;
            this.InitializeViewModel(projectFile);
        }

        #endregion

        #region Methods

        /// <summary>
        ///     The on analyze.
        /// </summary>
        private void OnAnalyze()
        {
            this.AnalyzeSpreadSheet(this.SourceFile, this.TaskArgs);
        }

        /// <summary>
        ///     The on cancel.
        /// </summary>
        private void OnCancel()
        {
            this.IsVisible = false;
            // Cancelling removes the imported file from the project as well as hiding the dialog.
            this.Project.DeleteFile(this.SourceFile);
        }

        /// <summary>
        ///     The on accept results.
        /// </summary>
        private void OnAcceptResults()
        {
            // The results are added to the project first, because ClearResults then empties the
            // collection that is reused for the next analysis.
            this.Project.Data.RfpElements.AddRange(this.Results);
            this.ClearResults();
            this.IsVisible = false;
        }

        /// <summary>
        /// The initialize view model.
        /// </summary>
        /// <param name="projectFile">
        /// The project file.
        /// </param>
        private void InitializeViewModel(ProjectFile projectFile)
        {
            this.SourceFile = projectFile;
            this.TaskArgs.FileName = projectFile.FullPath;
            this.TaskArgs.FileId = projectFile.FileId;
            // The task and this view model now share one Results collection.
            this.TaskArgs.Results = this.Results;

            // Text is required and Location is optional. Each RfpElement attribute of the project
            // adds one more mapping. Any mappings set earlier are discarded.
            this.TaskArgs.PropertyMappings = new ObservableCollection<AnalyzeSpreadSheetTask.PropertyMap>
            {
                new AnalyzeSpreadSheetTask.PropertyMap { PropertyName = "Text", Required = true },
                new AnalyzeSpreadSheetTask.PropertyMap { PropertyName = "Location" }
            };

            foreach (var att in this.Project.Attributes.Where(x => x.Category == DataTypeCategory.RfpElement))
            {
                this.TaskArgs.PropertyMappings.Add(new AnalyzeSpreadSheetTask.PropertyMap { PropertyName = att.Name });
            }

            this.OnPropertyChanged(() => this.PropertyMappings);

            // Lazy: FirstOrDefault below opens the workbook and reads only the first sheet name.
            this.Sheets = this.GetSpredsheetSheets(this.TaskArgs.FileName);
            // Null when the workbook has no sheets. Setting it runs PrefillPropertyMap.
            this.SelectedSheet = this.Sheets.FirstOrDefault();
        }

        private IEnumerable<string> GetSpredsheetSheets(string filename)
        {
            // The package and document are opened on the first MoveNext and disposed when
            // enumeration ends or is abandoned.
            using (var package = Package.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (var spreadsheet = SpreadsheetDocument.Open(package, new OpenSettings { AutoSave = true }))
                {
                    var sheets = spreadsheet.WorkbookPart.Workbook.Descendants<OpenXmlSheet>();
                    foreach (var sheet in sheets)
                    {
                        // Names are yielded in the order the workbook lists its sheets.
                        yield return sheet.Name.Value;
                    }
                }
            }
        }

        private void PrefillPropertyMap(string filename)
        {
            var rowCount = 0;

            try
            {
                // Clears every column first so mappings guessed for a previously selected sheet do
                // not carry over.
                foreach (var existing in this.TaskArgs.PropertyMappings)
                {
                    existing.Column = null;
                }

                using (var package = Package.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (var spreadsheet = SpreadsheetDocument.Open(package, new OpenSettings { AutoSave = true }))
                    {
                        // Only the rows of the first SheetData element in the chosen worksheet are
                        // read.
                        foreach (var r in spreadsheet.GetWorksheetPart(this.TaskArgs.SheetName).Worksheet.Elements<SheetData>().First().Elements<Row>())
                        {
                            // The test uses the value before the increment, so with no matches
                            // rows 1 to 21 are read and the loop stops at row 22.
                            if (rowCount++ > 20)
                            {
                                break;
                            }

                            foreach (var c in r.Elements<OpenXmlCell>())
                            {
                                var cellValue = c.GetValue(spreadsheet.WorkbookPart);

                                // Matches the cell text to a property name ignoring case. If
                                // several cells carry the same name, the last one read sets the
                                // column.
                                var map = this.TaskArgs.PropertyMappings
                                              .FirstOrDefault(x => x.PropertyName.Equals(cellValue, StringComparison.InvariantCultureIgnoreCase));

                                if (map != null)
                                {
                                    map.Column = c.GetColumnName();
                                    // Each match moves the counter to 10, which leaves 11 more
                                    // rows after the matching row. For a header in row 1, rows 2
                                    // to 12 are still read and the scan stops at row 13. The
                                    // remaining cells of the current row are still checked.
                                    rowCount = 10;
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors go only to the console. Mappings keep whatever columns were set before
                // the failure, possibly none.
                Console.WriteLine($"Excepton reading spreadsheet for property names: {Ex.Message}");
            }

        }

        /// <summary>
        ///     The analyze spread sheet.
        /// </summary>
        /// <param name="projectFile">
        ///     The project file.
        /// </param>
        /// <param name="args">
        ///     The args.
        /// </param>
        private void AnalyzeSpreadSheet(ProjectFile projectFile, AnalyzeSpreadSheetTask.Args args)
        {
            this.ClearResults();

            // Results are already cleared at this point, so a file that is not an Excel
            // spreadsheet leaves an empty result list and nothing is queued.
            if (projectFile.ContentType.Type != ProjectFile.FileContentTypes.ExcelSpreadsheet)
            {
                return;
            }

            // The task gets the live TaskArgs, including the mappings, sheet, start row and shared
            // Results.
            var task = new AnalyzeSpreadSheetTask { TaskData = args };
            // The completion handler is attached before the task is queued, so it is in place
            // before the task can finish.
            task.ActionCompleted += this.AnalyzeSpreadsheetTaskCompleted;
            App.Current.TaskQueue.Enqueue(task);
        }

        private void AnalyzeSpreadsheetTaskCompleted(IQueuedTask queuedTask)
        {
            // Errors are passed to the main view model. In both cases CanAcceptResults is raised
            // next so the accept command can re-evaluate.
            if (queuedTask.Error != null)
                this.MainViewModel.ReportException(Properties.DisplayStrings.ImportElementsQAction_ImportTaskErrorTitle, queuedTask.Error);
            OnPropertyChanged(() => this.CanAcceptResults);
        }

        /// <summary>
        ///     The clear results.
        /// </summary>
        private void ClearResults()
        {
            // Empties the collection that is shared with TaskArgs.Results.
            this.Results.Clear();
        }

        #endregion
    }
}
