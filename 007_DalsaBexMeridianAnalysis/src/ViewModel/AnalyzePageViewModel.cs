/*
 * Backs the analysis page: it exposes the open project's RFP elements, the child view models for
 * details, audit history, scan results, compare results and spreadsheet, and the toolbar and
 * context-menu commands that act on the selected elements. Child view models and commands are
 * created lazily on first read and then cached, so bindings keep the same instances when the
 * project changes. On a project change, InitializeData rebinds the element list and raises
 * notifications for the lists that depend on element types. Selection changes from the element
 * list flow through OnProjectElementsPropertyChanged into the details and audit-history panes.
 * Most editing commands are disabled while scan results are shown, and leaving the page in that
 * state first asks the user to save or cancel.
 */
#region

using System;
using DalsaBex.WPFControls.CommandBox;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Input;
using DalsaBex;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Logic.Forms;
using DalsaBex.Meridian.Analysis.Logic.Tasks;
using DalsaBex.IO;
using DalsaBex.WPFControls;
using DalsaBex.Meridian.Analysis.Logic.IO;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;

#endregion

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    ///     Class AnalyzePageViewModel.
    /// </summary>
    public class AnalyzePageViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Created on first read of ProjectElements. While it is null, ActiveElements is null and
        /// CanAddNew, CanAnalyzeSection and both export checks report false.
        /// </summary>
        private RfpElementsViewModel elementsViewModel;

        private ElementDetailsViewModel elementDetailsViewModel;

        /// <summary>
        /// Toolbar list built once by CreateCommands on first read of Commands. It holds the same
        /// cached instances as the individual command properties.
        /// </summary>
        private ReadOnlyCollection<CommandViewModel> commands;

        /// <summary>
        /// Each command field below is filled on first read of its property. No shown code resets
        /// it, so the toolbar list and direct bindings share one instance.
        /// </summary>
        private ImageCommandViewModel analyzeCommand;

        private ImageCommandViewModel deleteCommand;

        private ImageCommandViewModel mergeCommand;

        private ImageCommandViewModel splitCommand;

        private ImageCommandViewModel updateCommand;

        private ImageCommandViewModel showProperties;

        private ImageCommandViewModel autoFillCommand;

        private ImageCommandViewModel exportExcel;

        private ImageCommandViewModel exportExcelTemplate;

        private ImageCommandViewModel exportWord;

        /// <summary>
        /// Flipped by the ShowProperties command. While it is true, the audit history follows the
        /// selection.
        /// </summary>
        private bool isdetailsVisible;

        /// <summary>
        /// Its IsVisible flag gates most editing commands and triggers the save-or-cancel prompt
        /// when the user leaves the page.
        /// </summary>
        private ScanResultsViewModel scanResults;

        private CompareResultsViewModel compareResults;

        private AnalyzeSpreadsheetViewModel analyzeSpreadsheet;

        private AuditHistoryViewModel auditHistory;

        #endregion

        /// <summary>
        /// InitializeData reads ProjectElements, so the element list view model exists before the
        /// constructor returns. The last two lines also create ScanResults and CompareResults at
        /// construction, because their visibility handler must be attached.
        /// </summary>
        public AnalyzePageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            DisplayName = DisplayStrings.AnalyzePage_DisplayName;
            Description = DisplayStrings.AnalyzePage_Description;

            InitializeData();

            // Each project change reruns InitializeData, which rebinds the elements and refreshes
            // the lists that depend on element types.
            App.Current.ProjectChanged += OnAppProjectChanged;

            //initialize settings
            Settings.Default.View.PropertyChanged += ViewSettingsPropertyChanged;

            // Lets this page veto navigation away while scan results are shown. See
            // OnMainActivePageChangingHandler.
            mainViewModel.ActivePageChanging += OnMainActivePageChangingHandler;

            // An IsVisible change on either results view model makes the view re-read
            // IsAnalysisResultsVisible.
            ScanResults.PropertyChanged += ResultsViewModelPropertyChangedEventHandler;
            CompareResults.PropertyChanged += ResultsViewModelPropertyChangedEventHandler;
        }

        public override string HelpTopic
        {
            get { return "MeridianHelp/views/AnalysisView.htm"; }
        }

        /// <summary>
        ///     Gets the value indicictaing the help string of the AnalyzeCommand
        /// </summary>
        public string AnalyzeCommandHelp
        {
            // Returns the disabled text whenever CanAnalyzeSection is false, that is, when no
            // element list exists yet or no documents are open.
            get
            {
                if (!CanAnalyzeSection)
                    return DisplayStrings.AnalyzeView_AnalyzeCommandDisabledHelpString;
                return DisplayStrings.AnalyzeView_AnalyzeCommandHelpString;
            }
            // The setter ignores its value. Assigning anything only raises PropertyChanged, so
            // bindings re-read the getter.
            private set { OnPropertyChanged(() => AnalyzeCommandHelp); }
        }

        /// <summary>
        ///     Gets the value indicictaing the help string of the TestAanalyzeCommand
        /// </summary>
        public string TestAnalyzeCommandHelp
        {
            get
            {
                if (!CanAnalyzeSection)
                    return DisplayStrings.AnalyzeView_TestAnalyzeCommandDisabledHelpString;
                return DisplayStrings.AnalyzeView_TestAnalyzeCommandHelpString;
            }
            // Same pattern as AnalyzeCommandHelp: the assigned value is ignored and only a change
            // notification is raised.
            private set { OnPropertyChanged(() => TestAnalyzeCommandHelp); }
        }

        /// <summary>
        ///     Gets the project elements' view model.
        /// </summary>
        /// <value>The project elements' view model.</value>
        public RfpElementsViewModel ProjectElements
        {
            get
            {
                // Built once. Elements comes from the open project or stays null, and row details
                // are turned off.
                if (elementsViewModel == null)
                {
                    elementsViewModel = new RfpElementsViewModel
                    {
                        Elements = App.Current.IsProjectOpen ? App.Current.Project.Data.RfpElements : null,
                        CanShowRowDetails = false,
                    };
                    // This hook is the only route by which selection changes reach
                    // OnSelectedItemsChanged.
                    elementsViewModel.PropertyChanged += OnProjectElementsPropertyChanged;
                }
                return elementsViewModel;
            }
        }

        /// <summary>
        ///     Gets the elemennt details view model.
        /// </summary>
        /// <value>The elemennt details view model.</value>
        public ElementDetailsViewModel ElementDetails
        {
            // Lazily created. OnSelectedItemsChanged pushes every selection change into it.
            get { return elementDetailsViewModel ?? (elementDetailsViewModel = new ElementDetailsViewModel()); }
        }

        public AuditHistoryViewModel AuditHistory
        {
            // Lazily created. It receives the selection only while IsDetailsVisible is true, or at
            // the moment it becomes true.
            get { return auditHistory ?? (auditHistory = new AuditHistoryViewModel()); }
        }

        /// <summary>
        ///     Gets the active elements.
        /// </summary>
        /// <value>The active elements.</value>
        public List<RfpElement> ActiveElements
        {
            get
            {
                // Reads the field rather than ProjectElements, so it never creates the element
                // list; it returns null until that list exists.
                if (elementsViewModel != null)
                    return elementsViewModel.SelectedItems;
                return null;
            }
        }

        /// <summary>
        ///     Gets the available types.
        /// </summary>
        /// <value>The available types.</value>
        public ElementTypeCollection AvailableTypes
        {
            get
            {
                // Builds a new collection on every read, holding only the project's element types
                // whose category is RfpElement. Returns null when no project is open.
                return !App.Current.IsProjectOpen
                    ? null
                    : new ElementTypeCollection(
                        App.Current.Project.Data.ElementTypes.Where(t => t.Category == DataTypeCategory.RfpElement));
            }
            // The setter ignores its value. InitializeData assigns null only to raise
            // PropertyChanged so the view recomputes the getter.
            private set { OnPropertyChanged(() => AvailableTypes); }
        }

        /// <summary>
        ///     Gets or sets the name of the default element type.
        /// </summary>
        /// <value>The name of the default element type.</value>
        public string DefaultElementTypeName
        {
            get
            {
                // Empty string without a project; otherwise the name of the project's
                // DefaultRfpType.
                return !App.Current.IsProjectOpen ? string.Empty : App.Current.Project.Data.ElementTypes.DefaultRfpType.Name;
            }
            set
            {
                if (App.Current.IsProjectOpen)
                {
                   ElementType activeType = App.Current.Project.Data.ElementTypes.DefaultRfpType;
                    // Nothing is changed when the requested name already matches the current
                    // default.
                    if (App.Current.Project.Data.ElementTypes.DefaultRfpType.Name != value)
                    {
                        // The old default loses its flag before the lookup. For example, if value
                        // names no existing type, FirstOrDefault returns null and no other type
                        // gains the Default flag.
                        activeType.Default = false;
                        // The search covers all element types by exact name, not only those in the
                        // RfpElement category.
                        activeType = App.Current.Project.Data.ElementTypes.FirstOrDefault(t => t.Name == value);
                        if (activeType != null)
                            activeType.Default = true;
                    }
                 }
                // Raised on every assignment, even with no project open or no change, so the view
                // always re-reads the getter.
                OnPropertyChanged(() => DefaultElementTypeName);
            }
        }

        /// <summary>
        ///     Gets or sets the default scanlevel.
        /// </summary>
        /// <value>The default scanlevel.</value>
        public SettingsGeneral.ScanLevels DefaultScanLevel
        {
            get { return Settings.Default.General.ScanLevel; }
            set
            {
                // Skips both the write and the notification when the value is unchanged. The value
                // is stored directly in the shared general settings.
                if (Settings.Default.General.ScanLevel == value)
                    return;
                Settings.Default.General.ScanLevel = value;
                OnPropertyChanged(() => DefaultScanLevel);
            }
        }

        /// <summary>
        ///     Gets the scan levels.
        /// </summary>
        /// <value>The scan levels.</value>
        public Array ScanLevels
        {
            // Every value of the ScanLevels enum, for the view's choice list. A new array is
            // returned on each read.
            get { return Enum.GetValues(typeof(SettingsGeneral.ScanLevels)); }
        }

        /// <summary>
        ///     Gets a value indicating whether this instance is details visible.
        /// </summary>
        /// <value><c>true</c> if this instance is details visible; otherwise, <c>false</c>.</value>
        public bool IsDetailsVisible
        {
            get { return isdetailsVisible; }
            set
            {
                if (value == isdetailsVisible)
                    return;
                isdetailsVisible = value;
                OnPropertyChanged(() => IsDetailsVisible);
                // The audit history follows the selection only while it is shown, so it catches up here.
                if (isdetailsVisible)
                    AuditHistory.ActiveElements = ActiveElements;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether this instance is analysis results visible.
        /// </summary>
        /// <value><c>true</c> if this instance is analysis results visible; otherwise, <c>false</c>.</value>
        public bool IsAnalysisResultsVisible
        {
            // Derived from the two results view models; there is no backing field.
            get { return ScanResults.IsVisible || CompareResults.IsVisible; }
            // Ignores the assigned value and only raises PropertyChanged.
            // ResultsViewModelPropertyChangedEventHandler assigns it for exactly that purpose.
            set { OnPropertyChanged(() => IsAnalysisResultsVisible); }
        }

        /// <summary>
        ///     Gets or sets the scan document view model.
        /// </summary>
        /// <value>The scan document view model.</value>
        public ScanResultsViewModel ScanResults
        {
            // Created on demand with the main window view model. The constructor reads this
            // property, so the instance exists from construction on.
            get { return scanResults ?? (scanResults = new ScanResultsViewModel(MainViewModel)); }
            private set
            {
                scanResults = value;
                OnPropertyChanged(() => ScanResults);
            }
        }

        /// <summary>
        ///     Gets or sets the compare results view model.
        /// </summary>
        /// <value>The compare results view model.</value>
        public CompareResultsViewModel CompareResults
        {
            get { return compareResults ?? (compareResults = new CompareResultsViewModel(MainViewModel)); }
            private set
            {
                compareResults = value;
                OnPropertyChanged(() => CompareResults);
            }
        }
        /// <summary>
        ///     Gets or sets the analyze spreadsheet view model.
        /// </summary>
        /// <value>The analyze spreadsheet view model.</value>
        public AnalyzeSpreadsheetViewModel AnalyzeSpreadsheet
        {
            // Lazily created. Unlike the results view models, it has a public setter, and this
            // class attaches no handlers to it.
            get { return analyzeSpreadsheet ?? (analyzeSpreadsheet = new AnalyzeSpreadsheetViewModel(MainViewModel)); }
            set
            {
                analyzeSpreadsheet = value;
                OnPropertyChanged(() => AnalyzeSpreadsheet);
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether this instance is synchronizing.
        /// </summary>
        /// <value><c>true</c> if this instance is synchronizing; otherwise, <c>false</c>.</value>
        public bool IsSynchronizing
        {
            // Backed directly by the view settings. The setter raises nothing itself; notification
            // depends on the settings object raising SyncDM, which ViewSettingsPropertyChanged
            // turns into IsSynchronizing.
            get { return Settings.Default.View.SyncDM; }
            set
            {
                if (value == Settings.Default.View.SyncDM)
                    return;
                Settings.Default.View.SyncDM = value;
            }
        }

        /// <summary>
        ///     Gets the commands.
        /// </summary>
        /// <value>The commands.</value>
        public ReadOnlyCollection<CommandViewModel> Commands
        {
            // Built once. CreateCommands reads each command property, so this first read also
            // creates those command instances.
            get { return commands ?? (commands = new ReadOnlyCollection<CommandViewModel>(CreateCommands())); }
        }


        /// <summary>
        ///     Gets the analyze command.
        /// </summary>
        /// <value>The analyze command.</value>
        public ImageCommandViewModel Analyze
        {
            get
            {
                // The tooltip is AnalyzeCommandHelp as it stood at first read. Later changes to
                // CanAnalyzeSection re-evaluate only the can-execute predicate, not this
                // instance's ToolTipText.
                return analyzeCommand ??
                    (analyzeCommand = new ImageCommandViewModel(
                        DisplayStrings.AnalyzeView_AnalyzeCommandtring, 
                        "/DalsaBex.Meridian.Analysis;component/images/Analyze.png", 
                        AnalyzeCommandHelp,
                        new RelayCommand(param => OnAnalyzeSection(), param => CanAnalyzeSection)));
            }
        }

        /// <summary>
        ///     Gets the delete command.
        /// </summary>
        /// <value>The delete command.</value>
        public ImageCommandViewModel Delete
        {
            get
            {
                // Enabled only with a non-empty selection while scan results are hidden. It runs
                // OnDeleteSelected.
                return deleteCommand ??
                    (deleteCommand = new ImageCommandViewModel(DisplayStrings.AnalyzeView_DeleteElementsCommandString, 
                                        "/DalsaBex.Meridian.Analysis;component/images/Delete.png",
                        DisplayStrings.AnalyzePageViewModel_Delete_HelpCommandString,
                        new RelayCommand(param => OnDeleteSelected(), param => CanDeleteSelected)));
            }
        }

        /// <summary>
        ///     Gets the merge command.
        /// </summary>
        /// <value>The merge command.</value>
        public ImageCommandViewModel Merge
        {
            get
            {
                // CanMergeElements needs at least two selected elements and hidden scan results.
                return mergeCommand ??
                    (mergeCommand = new ImageCommandViewModel(DisplayStrings.AnalyzeView_MergeElementsCommandString,
                                        "/DalsaBex.Meridian.Analysis;component/images/Merge.png",
                        DisplayStrings.AnalyzePageViewModel_Merge_HelpCommandString,
                        new RelayCommand(param => OnMergeElements(), param => CanMergeElements)));
            }
        }

        /// <summary>
        ///     Gets the split command.
        /// </summary>
        /// <value>The split command.</value>
        public ImageCommandViewModel Split
        {
            get
            {
                // CanSplitElement needs exactly one selected element and a caret index above zero
                // in the element's editing text.
                return splitCommand ??
                    (splitCommand = new ImageCommandViewModel(DisplayStrings.AnalyzeView_SplitElementCommandText, "/DalsaBex.Meridian.Analysis;component/images/Split.png",
                        DisplayStrings.AnalyzePageViewModel_Split_HelpCommandString,
                        new RelayCommand(param => OnSplitElement(), param => CanSplitElement)));
            }
        }


        /// <summary>
        ///     Gets the update command.
        /// </summary>
        /// <value>The update command.</value>
        public ImageCommandViewModel Update
        {
            get
            {
                // Same enabling rule as Delete. It re-reads the selected elements from their
                // source.
                return updateCommand ??
                    (updateCommand = new ImageCommandViewModel(DisplayStrings.AnalyzeView_UpdateElementsCommandString,
                                    "/DalsaBex.Meridian.Analysis;component/images/Update.png", DisplayStrings.AnalyzePageViewModel_Update_HelpCommandString,
                        new RelayCommand(param => OnUpdateSelected(), param => CanUpdateSelected)));
            }
        }

        /// <summary>
        ///     Gets the autofill command.
        /// </summary>
        /// <value>The autofill command.</value>
        public ImageCommandViewModel AutoFill
        {
            get
            {
                // Same enabling rule as Delete and Update. It passes the selection to
                // AutoFillLocations.
                return autoFillCommand ??
                    (autoFillCommand = new ImageCommandViewModel(DisplayStrings.AnalyzePageViewModel_AutoFillLocationCommandText,
                        "/DalsaBex.Meridian.Analysis;component/images/MoveDown.png", 
                        DisplayStrings.AnalyzePageViewModel_AutoFill_HelpCommandString,
                        new RelayCommand(param => OnAutoFillLocation(), param => CanAutoFillLocation)));
            }
        }

        /// <summary>
        ///     Gets the show properties command.
        /// </summary>
        /// <value>The show properties command.</value>
        public ImageCommandViewModel ShowProperties
        {
            get
            {
                // Toggles the details pane. It is enabled whenever something is selected, even
                // while scan results are shown.
                return showProperties ??
                    (showProperties = new ImageCommandViewModel(DisplayStrings.AnalyzeView_PropertiesCommandString, 
                                       "/DalsaBex.Meridian.Analysis;component/images/Options.png",
                        DisplayStrings.AnalyzeView_PropertiesHelpCommandString,
                        new RelayCommand(param => OnShowProperties(), param => CanShowProperties)));
            }
        }

        public ImageCommandViewModel ExportWord
        {
            get
            {
                // Enabled only when the element list exists, scan results are hidden and the grid
                // has a selected layout.
                return exportWord ??
                    (exportWord = new ImageCommandViewModel(DisplayStrings.AnalyzePage_ExportToWord, "/DalsaBex.Meridian.Analysis;component/images/Word_32x32.png",
                        DisplayStrings.ExportToWordHelpCommandString, new RelayCommand(param => OnExportToWord(), param => CanExportToWord)));
            }
        }

        public ImageCommandViewModel ExportExcel
        {
            get
            {
                // Same enabling rule as ExportWord. It passes false to ExportToExcel.
                return exportExcel ??
                    (exportExcel = new ImageCommandViewModel(DisplayStrings.AnalyzeView_ExportToExcelCommandString, "/DalsaBex.Meridian.Analysis;component/images/Excel_32x32.png",
                        DisplayStrings.ExportToExcelHelpCommandString, new RelayCommand(param => OnExportToExcel(), param => CanExportToExcel)));
            }
        }

        public ImageCommandViewModel ExportExcelTemplate
        {
            get
            {
                // Shares CanExportToExcel and differs only by passing true to ExportToExcel. It is
                // not part of the Commands toolbar list.
                return exportExcelTemplate ??
                    (exportExcelTemplate = new ImageCommandViewModel(DisplayStrings.AnalyzeView_ExportToExcelTemplateCommandString, 
                                            "/DalsaBex.Meridian.Analysis;component/images/Excel_32x32.png",
                        DisplayStrings.ExportToExcelTemplateHelpCommandString, new RelayCommand(param => OnExportToExcelTemplate(), param => CanExportToExcel
                        )));
            }
        }

        public ICommand AddNew
        {
            get
            {
                // A string parameter is taken as the element type name; any other parameter,
                // including null, falls back to DefaultElementTypeName.
                return addNewCommand ?? (addNewCommand = new RelayCommand(param => OnAddNew(param), param => CanAddNew));
            }
        }

        public ReadOnlyCollection<CommandViewModel> AddNewCommands
        {
            get
            {

                // Rebuilt from the current element types on the first read after the setter has
                // cleared the cache.
                return addNewcommands ??
                    (addNewcommands = new ReadOnlyCollection<CommandViewModel>( CreateAddCommands()));
            }
            private set
            {
                // Ignores the value. It drops the cached list and notifies, so the next read
                // rebuilds it.
                addNewcommands = null;
                OnPropertyChanged(() => AddNewCommands);
            }
        }

        public ICommand Copy
        {
            get
            {
                // Forwards to the element list's Copy command, but is also disabled while scan
                // results are shown.
                return copyCommandField ?? (copyCommandField = new RelayCommand(param => OnCopy(), param => CanCopy));
            }
        }

        public ICommand PasteNew
        {
            get
            {
                // Forwards to the element list's PasteNew command, with the same scan-results gate
                // as Copy.
                return pasteNewCommandField ?? (pasteNewCommandField = new RelayCommand(param => OnPasteNew(), param => CanPasteNew));
            }
        }

        /// <summary>
        /// Takes back the last change of the RFP elements.
        /// </summary>
        public ICommand Undo
        {
            get
            {
                // Both execute and can-execute go to the project's RfpElementHistory. The
                // can-execute check tests for an open project before touching it.
                return undoCommandField ?? (undoCommandField = new RelayCommand(param => App.Current.Project.RfpElementHistory.Undo(),
                    param => App.Current.IsProjectOpen && App.Current.Project.RfpElementHistory.CanUndo));
            }
        }

        /// <summary>
        /// Makes the last change of the RFP elements that was taken back again.
        /// </summary>
        public ICommand Redo
        {
            get
            {
                // Mirrors Undo, using the history's Redo and CanRedo.
                return redoCommandField ?? (redoCommandField = new RelayCommand(param => App.Current.Project.RfpElementHistory.Redo(),
                    param => App.Current.IsProjectOpen && App.Current.Project.RfpElementHistory.CanRedo));
            }
        }

        private IList<CommandViewModel> CreateCommands()
        {
            // The order here is the toolbar order. The two separators split analysis, element
            // editing and export into groups.
            return
                new List<CommandViewModel>
                {
                    Analyze,
                    new SeparatorCommandViewModel(), 
                    Delete, Merge, Split, Update, ShowProperties, AutoFill,
                    new SeparatorCommandViewModel(),
                    ExportExcel, 
                    ExportWord
                };
        }

        private List<CommandViewModel> CreateAddCommands()
        {
            // Returns an empty list, never null, when no project is open or the project has no
            // element type collection.
            var cmd = new List<CommandViewModel>();
            if (!TheApp.IsProjectOpen)
                return cmd;

            var tgrp = TheApp.Project.Data.ElementTypes;

            if (tgrp == null)
                return cmd;

            try
            {
                // One entry per RfpElement-category type, labelled with the type name. All entries
                // share the single AddNew command instance.
                cmd = tgrp.Where(t => t.Category == DataTypeCategory.RfpElement)
                          .Select(t => new CommandViewModel(t.Name, AddNew))
                          .ToList();
            } catch(Exception ex) {
                // Any exception in the query leaves cmd as the empty list created above, after the
                // exception is written to the console.
                Console.WriteLine(ex);
                // ignore this exception, since there might no elements registered yet
            }
            return cmd;
        }

        #region other Methods

        /// <summary>
        /// Runs from the constructor and on every project change. Setting Elements here also covers
        /// an element list that was created for an earlier project.
        /// </summary>
        private void InitializeData()
        {
            ProjectElements.Elements = App.Current.IsProjectOpen ? App.Current.Project.Data.RfpElements : null;
            // Only the open project's element types are watched. Type edits then rebuild the
            // add-new list and refresh AvailableTypes.
            if (App.Current.IsProjectOpen)
                App.Current.Project.Data.ElementTypes.CollectionChanged += ProjectDataElementTypesCollectionChangedEventHandler;

            OnPropertyChanged(() => DefaultElementTypeName);
            // Both assignments only raise notifications: AddNewCommands also drops its cached
            // list, and AvailableTypes is recomputed on read.
            AddNewCommands = null;
            AvailableTypes = null;
        }

        private void OnSelectedItemsChanged()
        {
            // The details pane always follows the selection. The audit history follows it only
            // while visible.
            ElementDetails.ActiveElements = ActiveElements;
            if(IsDetailsVisible)
                AuditHistory.ActiveElements = ActiveElements;
            // CanMergeElements is the only can-flag announced on a selection change.
            OnPropertyChanged(()=> CanMergeElements);
        }

        /// <summary>
        /// Toggling goes through IsDetailsVisible, so showing the pane also brings the audit
        /// history up to date.
        /// </summary>
        private void OnShowProperties()
        {
            IsDetailsVisible = !IsDetailsVisible;
        }

        private RfpElement OnAddNew(object param)
        {
            RfpElement element = null;

            // A string parameter names the type to add; any other parameter uses
            // DefaultElementTypeName.
            string typeName = param is string ? param as string : DefaultElementTypeName;

            ProjectFile file;

            try
            {
                // Gets the active section's Word range and, through the out parameter, the project
                // file it belongs to.
                Microsoft.Office.Interop.Word.Range range = Project.GetActiveSection(out file);

                // If no project file was found, null is passed in place of its PDF value.
                element = App.Current.Project.AddSection(range, typeName, -1, file==null?null:file.PDF);

                // A newly created element is selected at once.
                if (element != null)
                    element.IsSelected = true;
            }
            catch (Exception ex)
            {
                // Any failure is reported to the user, and the method then returns null instead of
                // throwing.
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }

            return element;
        }

        private void OnAnalyzeSection()                   
        {
            Microsoft.Office.Interop.Word._Document doc;
            ProjectFile sourceFile;

            // Both outputs are used below, so the analysis only proceeds when the lookup succeeds.
            if (!App.Current.Project.GetActiveProjectFile(out sourceFile, out doc))
                return;// in case that there's no data available -> break

            // Amendment files are compared rather than scanned. Each branch makes its results view
            // visible before starting, which through the IsVisible handler refreshes
            // IsAnalysisResultsVisible.
            if (sourceFile.PDF.Type == ProjectDataFileType.Amendment) {
               CompareResults.IsVisible = true;
               CompareResults.AnalyzeAmendment(doc, sourceFile);
            } else
            {
               ScanResults.IsVisible = true;
               ScanResults.AnalyzeActiveDocument(doc, sourceFile);
            }
        }

        private void OnDeleteSelected()
        {
            // Deletion is not done here. A task carrying the current selection list is queued on
            // the app's task queue.
            var task = new DeleteElementsQTask
                       {
                           TaskData = new DeleteElementsQTask.Args
                                      {
                                          Elements = ActiveElements
                                      }
                       };
            App.Current.TaskQueue.Enqueue(task);
        }

        private void OnUpdateSelected()
        {
            // Update, autofill, merge and split all pass the current selection to static
            // RfpElements helpers.
            RfpElements.UpdateFromSource(ActiveElements);
        }

        private void OnExportToExcel()
        {
            // Only ArgumentNullException is caught and reported. Any other exception propagates to
            // the command caller.
            try
            {
                elementsViewModel.ExportToExcel(false);
            }
            catch (ArgumentNullException ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        private void OnExportToExcelTemplate()
        {
            try
            {
                // true selects the template variant of the same Excel export.
                elementsViewModel.ExportToExcel(true);
            }
            catch (ArgumentNullException ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        private void OnExportToWord()
        {
            try
            {
                // As with the Excel exports, only ArgumentNullException is reported here.
                elementsViewModel.ExportToWord();
            }
            catch (ArgumentNullException ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        private void OnAutoFillLocation()
        {
            RfpElements.AutoFillLocations(ActiveElements);
        }

        private void OnMergeElements()
        {
            RfpElements.Merge(App.Current.Project, ActiveElements);
        }

        private void OnSplitElement()
        {
            // Uses the single selected element, since CanSplitElement requires exactly one, and
            // takes the element list's editing caret index as the split point.
            RfpElements.Split(App.Current.Project, ActiveElements[0], ProjectElements.EditingTextCaretIndex);
        }

        private void OnCopy()
        {
            // Copy and paste are forwarded to the element list's own commands with a null
            // parameter.
            ProjectElements.Copy.Execute(null);
        }

        private void OnPasteNew()
        {
            ProjectElements.PasteNew.Execute(null);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        ///     Called when [project elements property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event
        ///     data.</param>
        private void OnProjectElementsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // SelectedItem is matched but ignored. Only SelectedItems changes reach the details
            // and audit panes.
            switch (e.PropertyName)
            {
                case "SelectedItem":
                    break;

                case "SelectedItems":
                    OnSelectedItemsChanged();
                    break;
            }
        }

        private void OnAppProjectChanged(object sender, EventArgs e)
        {
            // Rebinds this page to the new project. See InitializeData.
            InitializeData();
        }

        private void ProjectDataElementTypesCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove or reset of element types rebuilds the add-new menu and refreshes
            // AvailableTypes.
            AddNewCommands = null;
            OnPropertyChanged(() => AvailableTypes);
        }

        private void ViewSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only SyncDM is mirrored, as IsSynchronizing.
            switch (e.PropertyName)
            {
                case "SyncDM":
                    OnPropertyChanged(() => IsSynchronizing);
                    break;
            }
        }

        private void OnMainActivePageChangingHandler(object sender, PropertyChangingEventArgs e)
        {
            // No prompt is shown unless scan results are visible.
            if(ScanResults==null || !ScanResults.IsVisible)
                return;

            // On Cancel, the page change is vetoed. The cast assumes the args are
            // PropertyChangingValidateEventArgs<ViewModelBase> and throws InvalidCastException for
            // any other type.
            if (App.MainViewModel.ReportMessage(DisplayStrings.SaveChangesOrCancelMessage,
                                            DisplayStrings.SaveChangesCaption, DisplayStrings.SaveChangesTitle,
                                            CommandBoxButtton.Save | CommandBoxButtton.Cancel, CommandBoxIcon.Question) ==
                CommandBoxButtton.Cancel)
            {
                ((PropertyChangingValidateEventArgs<ViewModelBase>)e).Cancel = true;
                return;
            }
            // Reached for every answer other than Cancel. The scan is cancelled and navigation
            // goes ahead.
            ScanResults.Cancel.Execute(null);
        }

        //-- fix for the navigation pane showing the content view and not the 'no analysis' message
        private void ResultsViewModelPropertyChangedEventHandler(object sender, PropertyChangedEventArgs args)
        {
            // Assigning true only triggers the notification. The getter then ORs both IsVisible
            // flags, so hiding a results view also updates the value.
            if (args.PropertyName == "IsVisible")
            {
                IsAnalysisResultsVisible = true;
            }
        }

        #endregion

        #region needed in contextMenu
        /// <summary>
        /// Cached commands for the context menu. addNewcommands is reset to null whenever element
        /// types or the project change.
        /// </summary>
        private ReadOnlyCollection<CommandViewModel> addNewcommands;
        private RelayCommand addNewCommand;
        private RelayCommand copyCommandField;
        private RelayCommand pasteNewCommandField;
        private RelayCommand undoCommandField;
        private RelayCommand redoCommandField;
        #endregion

        #region Command Properties

        /// <summary>
        /// Both export checks also depend on this flag. Reading ScanResults creates that view model
        /// if it does not exist yet.
        /// </summary>
        public bool CanAddNew
        {
            get { return elementsViewModel != null && ! ScanResults.IsVisible; }
        }

        private bool CanShowProperties
        {
            get { return !ActiveElements.IsNullOrEmpty(); }
        }

        private bool CanAnalyzeSection
        {
            // Needs the element list and at least one open document. Whether a project is open is
            // not checked here.
            get { return elementsViewModel != null && App.Current.OpenDocuments.Count > 0; }
        }

        private bool CanDeleteSelected
        {
            get { return !ActiveElements.IsNullOrEmpty() && !ScanResults.IsVisible ; }
        }

        private bool CanUpdateSelected
        {
            get { return !ActiveElements.IsNullOrEmpty() && !ScanResults.IsVisible ; }
        }

        private bool CanExportToExcel
        {
            // CanAddNew is false when elementsViewModel is null, and && stops there before
            // GridLayoutSelector is read.
            get { return CanAddNew && elementsViewModel.GridLayoutSelector.SelectedLayout!=null; }
        }

        private bool CanAutoFillLocation
        {
            get { return !ActiveElements.IsNullOrEmpty() && !ScanResults.IsVisible ; }
        }

        private bool CanExportToWord
        {
            get { return CanAddNew && elementsViewModel.GridLayoutSelector.SelectedLayout != null; }
        }

        private bool CanSplitElement
        {
            get
            {
                // For example, one element selected, caret at 5 and scan results hidden gives
                // true; a caret at 0 or two selected elements gives false. Reading ProjectElements
                // creates the list if needed.
                return ProjectElements.EditingTextCaretIndex > 0 && !ActiveElements.IsNullOrEmpty() &&
                       ActiveElements.Count == 1 && !ScanResults.IsVisible ;
            }
        }

        private bool CanMergeElements
        {
            // For example, two selected elements give true and one gives false, always with scan
            // results hidden.
            get { return !ActiveElements.IsNullOrEmpty() && ActiveElements.Count > 1 && !ScanResults.IsVisible ; }
        }

        private bool CanCopy
        {
            // Combines the element list's own can-execute with the scan-results gate.
            get { return ProjectElements.Copy.CanExecute(null) && !ScanResults.IsVisible ; }
        }

        private bool CanPasteNew
        {
            get { return ProjectElements.PasteNew.CanExecute(null) && !ScanResults.IsVisible; }
        }

        #endregion
    }
}
