/*
 * Backs the outline page: it exposes the outline element grid, a details pane and the toolbar and
 * menu commands that act on the currently open project. Most commands and child view models are
 * created on first read and cached in the private fields at the end of the class. Each command
 * pairs a handler from the Methods region with a check from the Can Execute region. The grid view
 * model is created on the first read of OutlineElementsVM, which runs InitializeViewModel to bind
 * it to App.Current.Project, and the same initialization reruns whenever the application raises
 * ProjectChanged. Selection changes in the grid come back through OnOutlineElementsPropertyChanged
 * and become ActiveElement notifications and updates to the details pane, while changes to the
 * project's element types rebuild the add-new menu.
 */
#pragma warning disable 414

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Forms;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;
using DalsaBex.WPFControls;

#pragma warning restore 414

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// Page view model for the outline view; the main window view model given to the base class is
    /// later used through MainViewModel to report exceptions.
    /// </summary>
    public class OutlinePageViewModel : ViewModelBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="OutlinePageViewModel"/> class.
        /// </summary>
        /// <param name="mainViewModel">The main view model.</param>
        public OutlinePageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            DisplayName = DisplayStrings.OutlinePage_DisplayName;
            Description = DisplayStrings.OutlinePage_Description;
            // Because of this subscription, every project switch reruns InitializeViewModel, which
            // rebinds the grid to the new project's elements and rebuilds the add-new menu.
            App.Current.ProjectChanged += OnAppProjectChanged;
        }

        #region Properties

        /// <summary>
        /// Gets the add new commands.
        /// </summary>
        /// <value>The add new commands.</value>
        public ReadOnlyCollection<CommandViewModel> AddNewCommands
        {
            // Built on demand from the bound project's outline heading types; it stays null while
            // no project has been bound, because CreateAddCommands returns null in that case.
            get { return addNewcommands ?? (addNewcommands = CreateAddCommands()); }
            private set
            {
                // The assigned value is ignored: the setter only drops the cached menu and raises
                // a change, so the binding's next read rebuilds the menu from the current element
                // types.
                addNewcommands = null;
                OnPropertyChanged(() => AddNewCommands);
            }
        }

        /// <summary>
        /// Gets the add new.
        /// </summary>
        /// <value>The add new.</value>
        public RelayCommand AddNew
        {
            // One instance is shared by every entry of AddNewCommands, and it can run only once
            // the grid view model exists.
            get { return addNewCommand ?? (addNewCommand = new RelayCommand(param => OnAddNew(param), obj => CanAddNew)); }
        }

        /// <summary>
        /// Gets the commands.
        /// </summary>
        /// <value>The commands.</value>
        public ReadOnlyCollection<CommandViewModel> Commands
        {
            // Built once and cached, so the list keeps the command instances that were read at
            // that moment.
            get { return commands ?? (commands = new ReadOnlyCollection<CommandViewModel>(CreateCommands())); }
        }

        /// <summary>
        /// Deletes the element.
        /// </summary>
        /// <value>The delete.</value>
        public ImageCommandViewModel Delete
        {
            get
            {
                // Enabled by ActiveElement, the single selected item, but OnDeleteSelected acts on
                // the whole ActiveElements selection.
                return deleteCommand ?? (deleteCommand = new ImageCommandViewModel(DisplayStrings.AnalyzeView_DeleteElementsCommandString,
                            "/DalsaBex.Meridian.Analysis;component/images/Delete.png",
                            DisplayStrings.AnalyzePageViewModel_Delete_HelpCommandString,
                            new RelayCommand(obj => OnDeleteSelected(), obj => CanDeleteSelected)));
            }
        }

        /// <summary>
        /// Shows the properties.
        /// </summary>
        /// <value>The show properties.</value>
        public ImageCommandViewModel ShowProperties
        {
            get
            {
                showPropertiesCommand = new ImageCommandViewModel(DisplayStrings.AnalyzeView_PropertiesCommandString,
                    "/DalsaBex.Meridian.Analysis;component/images/Options.png",
                    DisplayStrings.AnalyzeView_PropertiesHelpCommandString,
                    new RelayCommand(obj => OnShowProperties(), obj => CanShowProperties));
                return showPropertiesCommand;
            }
        }

        /// <summary>
        /// Gets the create outline.
        /// </summary>
        /// <value>The create outline.</value>
        public ImageCommandViewModel CreateOutline
        {
            get
            {
                // Its labels come from the export-to-Word strings, but this command runs
                // OnCreateOutline, which generates output from the selected grid layout.
                return createOutlineCommand ?? (createOutlineCommand = new ImageCommandViewModel(DisplayStrings.OutlinePage_ExportToWordCommandString,
                            "/DalsaBex.Meridian.Analysis;component/images/exportoutline_32x32.png",
                            DisplayStrings.OutlinePage_ExportToWordHelpCommandText,
                            new RelayCommand(obj => OnCreateOutline(), obj => CanCreateOutline)));
            }
        }

        /// <summary>
        /// Gets the export word.
        /// </summary>
        /// <value>The export word.</value>
        public ImageCommandViewModel ExportWord
        {
            get
            {
                return exportWordCommand ?? (exportWordCommand = new ImageCommandViewModel(DisplayStrings.OutlinePage_ExportToWord,
                            "/DalsaBex.Meridian.Analysis;component/images/Word_32x32.png",
                            DisplayStrings.ExportToWordHelpCommandString,
                            new RelayCommand(obj => OnExportToWord(), obj => CanExportToWord)));
            }
        }

        /// <summary>
        /// Gets the export excel.
        /// </summary>
        /// <value>The export excel.</value>
        public ImageCommandViewModel ExportExcel
        {
            get
            {
                return exportExcelCommand ?? (exportExcelCommand = new ImageCommandViewModel(DisplayStrings.OutlinePage_ExportToExcelCommandString,
                            "/DalsaBex.Meridian.Analysis;component/images/Excel_32x32.png",
                            DisplayStrings.ExportToExcelHelpCommandString,
                            new RelayCommand(obj => OnExportToExcel(), obj => CanExportToExcel)));
            }
        }

        /// <summary>
        /// Gets the export excel template.
        /// </summary>
        /// <value>The export excel template.</value>
        public ImageCommandViewModel ExportExcelTemplate
        {
            get
            {
                // Uses the same enabling check as ExportExcel; the only difference is that it
                // passes true to ExportToExcel.
                return exportExcelTemplateCommand ?? (exportExcelTemplateCommand = new ImageCommandViewModel(DisplayStrings.AnalyzeView_ExportToExcelTemplateCommandString,
                            "/DalsaBex.Meridian.Analysis;component/images/Excel_32x32.png",
                            DisplayStrings.ExportToExcelTemplateHelpCommandString,
                            new RelayCommand(obj => OnExportToExcelTemplate(), obj => CanExportToExcel)));
            }
        }

        /// <summary>
        /// Gets the import template.
        /// </summary>
        /// <value>The import template.</value>
        public ImageCommandViewModel ImportTemplate
        {
            get
            {
                return importTemplateCommand ?? (importTemplateCommand = new ImageCommandViewModel(DisplayStrings.OutlinePage_ImportTemplateCommandText,
                            "/DalsaBex.Meridian.Analysis;component/images/template_import_16x16.png",
                            DisplayStrings.OutlinePage_ImportTemplateHelpCommandText,
                            new RelayCommand(obj => OnImportTemplate(), obj => CanImportTemplate)));
            }
        }

        /// <summary>
        /// Gets the save as template.
        /// </summary>
        /// <value>The save as template.</value>
        public ImageCommandViewModel SaveAsTemplate
        {
            get
            {
                return saveAsTemplateCommand ?? (saveAsTemplateCommand = new ImageCommandViewModel(DisplayStrings.OutlinePage_SaveAsTemplateCommandText,
                            "/DalsaBex.Meridian.Analysis;component/images/template_save_16x16.png",
                            DisplayStrings.OutlinePage_SaveAsTemplateHelpCommandText,
                            new RelayCommand(obj => OnSaveAsTemplate(), obj => CanSaveAsTemplate)));
            }
        }

        /// <summary>
        /// Gets the update auto numbering.
        /// </summary>
        /// <value>The update auto numbering.</value>
        public ImageCommandViewModel UpdateAutoNumbering
        {
            get
            {
                return updateNumberingCommand ?? (updateNumberingCommand = new ImageCommandViewModel(DisplayStrings.OutlinePage_UpdateAutoNumberingCommandText,
                            "/DalsaBex.Meridian.Analysis;component/images/update.png",
                            DisplayStrings.OutlinePage_UpdateAutoNumberingHelpCommandText,
                            new RelayCommand(obj => OnUpdateAutoNumbering(), obj => CanUpdateAutoNumbering)));
            }
        }

        /// <summary>
        /// Takes back the last change of the outline.
        /// </summary>
        public RelayCommand Undo
        {
            // Both conditions must hold, and because of short-circuit evaluation the history is
            // not consulted when no project is open.
            get { return undoCommand ?? (undoCommand = new RelayCommand(obj => project.OutlineHistory.Undo(), obj => project.IsOpen() && project.OutlineHistory.CanUndo)); }
        }

        /// <summary>
        /// Makes the last change of the outline that was taken back again.
        /// </summary>
        public RelayCommand Redo
        {
            get { return redoCommand ?? (redoCommand = new RelayCommand(obj => project.OutlineHistory.Redo(), obj => project.IsOpen() && project.OutlineHistory.CanRedo)); }
        }

        /// <summary>
        /// Gets the help topic.
        /// </summary>
        /// <value>The help topic.</value>
        public override string HelpTopic
        {
            get { return @"MeridianHelp/views/OutlineView.htm"; }
        }

        /// <summary>
        /// Gets the outline element view model.
        /// </summary>
        /// <value>The outlne element view model.</value>
        public OutlineElementsViewModel OutlineElementsVM
        {
            get
            {
                // The field is assigned before InitializeViewModel runs, so the OutlineElementsVM
                // read inside that method returns this instance instead of entering this branch
                // again.
                if (outlineElementsViewModel == null)
                {
                    outlineElementsViewModel = new OutlineElementsViewModel();
                    InitializeViewModel();
                    // From this point on, grid selection notifications are forwarded through
                    // OnOutlineElementsPropertyChanged.
                    outlineElementsViewModel.PropertyChanged += OnOutlineElementsPropertyChanged;
                }
                return outlineElementsViewModel;
            }
        }

        /// <summary>
        /// Gets the outline details view model.
        /// </summary>
        /// <value>The outline details.</value>
        public OutlineDetailsViewModel OutlineDetails
        {
            get { return outlineDetailsViewModel ?? (outlineDetailsViewModel = new OutlineDetailsViewModel()); }
        }

        /// <summary>
        /// Gets or sets the active element.
        /// </summary>
        /// <value>The active element.</value>
        public ProjectElement ActiveElement
        {
            // Null until the grid view model exists, and also null when the selected item is not a
            // ProjectElement.
            get { return outlineElementsViewModel == null ? null : outlineElementsViewModel.SelectedItem as ProjectElement; }
            set
            {
                // Returns early when the same object is already selected, so no change
                // notification is raised.
                if (outlineElementsViewModel.SelectedItem == value) return;
                outlineElementsViewModel.SelectedItem = value;
                OnPropertyChanged(() => ActiveElement);
            }
        }

        /// <summary>
        /// Gets the active elements.
        /// </summary>
        /// <value>The active elements.</value>
        public List<ProjectElement> ActiveElements
        {
            // Null until the grid view model has been created through OutlineElementsVM.
            get { return outlineElementsViewModel != null ? outlineElementsViewModel.SelectedItems : null; }
        }

        /// <summary>
        /// Gets the available element types.
        ///   get existing element types in saved project
        /// </summary>
        public ElementTypeCollection AvailableTypes
        {
            get
            {
                // A new collection is built on each read and holds only OutlineHeading types; it
                // is null when no project is open.
                return App.Current.IsProjectOpen ? new ElementTypeCollection(project.Data.ElementTypes.Where(t => t.Category == DataTypeCategory.OutlineHeading)) : null;
            }
        }

        /// <summary>
        /// Gets or sets the name of the default element type.
        /// </summary>
        /// <value>The name of the default element type.</value>
        public string DefaultElementTypeName
        {
            get
            {
                if (!App.Current.IsProjectOpen)
                    return string.Empty;
                var type = project.Data.ElementTypes.DefaultOutlineType;
                return type.Name;
            }
            set
            {
                if (App.Current.IsProjectOpen)
                {
                    var current = project.Data.ElementTypes.DefaultOutlineType;
                    // Example: the default is Heading and the value is Topic, so Heading loses
                    // Default and the first type named Topic gains it; if no type has that name,
                    // Heading still loses Default and no type is marked.
                    if (current.Name != value)
                    {
                        current.Default = false;
                        current = project.Data.ElementTypes.FirstOrDefault(t => t.Name == value);
                        if (current != null)
                        {
                            current.Default = true;
                        }
                    }
                }
                // Raised even when nothing changed or no project is open.
                OnPropertyChanged(() => DefaultElementTypeName);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [auto numbering].
        /// </summary>
        /// <value><c>true</c> if [auto numbering]; otherwise, <c>false</c>.</value>
        public bool AutoNumbering
        {
            // Reports false when no project is open, so the update-numbering command stays
            // disabled.
            get { return project.IsOpen() ? project.Data.IsAutoNumbered : false; }
            set
            {
                if (!App.Current.IsProjectOpen) return;
                // Renumbering and the change notification happen only on a real change of the
                // flag.
                if (project.Data.IsAutoNumbered == value) return;
                project.Data.IsAutoNumbered = value;
                OnPropertyChanged(() => AutoNumbering);
                // Runs after the flag is stored, so project.Data already carries the new value
                // when it is passed in.
                DalsaBex.Meridian.AutoNumbering.AutoNumber(project.Data);
            }
        }

        /// <summary>
        /// Gets whether the details pane is visible
        /// </summary>
        public bool IsDetailsVisible
        {
            get
            {
                return isdetailsVisible;
            }
            set
            {
                if (value == isdetailsVisible) return;
                isdetailsVisible = value;
                OnPropertyChanged(() => IsDetailsVisible);
            }
        }

        /// <summary>
        /// Gets the include annotations view model.
        /// </summary>
        public GeneralOptionCommandViewModel IncludeAnnotationsViewModel
        {
            // Cached after the first read; the IncludeAnnotations setting it selects is the same
            // one OnCreateOutline passes to GenerateOutput.
            get { return includeAnnotationsViewModel ?? (includeAnnotationsViewModel = 
                new GeneralOptionCommandViewModel(DisplayStrings.OutlinePageViewModel_IncludeAnnotationsOption,
                    DisplayStrings.OutlinePageViewModel_IncludeAnnotationsOption_Tooltip,
                    Settings.Default.General,
                    ()=>Settings.Default.General.IncludeAnnotations)); }
        }

        /// <summary>
        /// Gets the include worksheet content view model.
        /// </summary>
        public GeneralOptionCommandViewModel IncludeWorksheetContentViewModel
        {
            get
            {
                // IncludeWorksheetContent is the second setting that OnCreateOutline passes to
                // GenerateOutput.
                return includeWorksheetContentViewModel ?? (includeWorksheetContentViewModel =
                                                      new GeneralOptionCommandViewModel(DisplayStrings.OutlinePageViewModel_IncludeWorksheetContentOption,
                                                        DisplayStrings.OutlinePageViewModel_IncludeWorksheetContentOption_Tooltip,
                                                          Settings.Default.General,
                                                          () => Settings.Default.General.IncludeWorksheetContent));
            }
        }

        #endregion Properties

        #region Can Execute

        /// <summary>
        /// Gets a value indicating whether this instance can add new.
        /// </summary>
        /// <value><c>true</c> if this instance can add new; otherwise, <c>false</c>.</value>
        public bool CanAddNew
        {
            // The add and export checks build on this value, which becomes true only after
            // OutlineElementsVM has been read once.
            get { return outlineElementsViewModel != null; }
        }

        private bool CanDeleteSelected
        {
            get
            {
                return (ActiveElement != null);
            }
        }

        private bool CanShowProperties
        {
            get
            {
                // Like the delete check, this depends on ActiveElement, which is null before the
                // grid view model exists.
                return (ActiveElement != null);
            }
        }

        private bool CanCreateOutline
        {
            get
            {
                // Reading OutlineElementsVM here creates and initializes the grid view model if
                // needed, so the field access that follows has a value; the check needs outline
                // elements and a selected grid layout.
                return !OutlineElementsVM.OutlineElements.IsNullOrEmpty() && outlineElementsViewModel.GridLayoutSelector.SelectedLayout != null;
            }
        }

        private bool CanExportAnnotatedOutline
        {
            get
            {
                return CanCreateOutline;
            }
        }

        private bool CanExportToExcel
        {
            get
            {
                // CanAddNew is checked first, so the field is dereferenced only after the grid
                // view model exists.
                return CanAddNew && outlineElementsViewModel.GridLayoutSelector.SelectedLayout != null;
            }
        }

        private bool CanExportToWord
        {
            get
            {
                return CanAddNew && outlineElementsViewModel.GridLayoutSelector.SelectedLayout != null;
            }
        }

        private bool CanImportTemplate
        {
            get
            {
                return App.Current.IsProjectOpen && outlineElementsViewModel != null;
            }
        }

        private bool CanSaveAsTemplate
        {
            get
            {
                return App.Current.IsProjectOpen && outlineElementsViewModel != null;
            }
        }

        private bool CanUpdateAutoNumbering
        {
            get
            {
                // Update is offered only while auto numbering is on; with no project open the
                // getter yields false and the command is disabled.
                return AutoNumbering;
            }
        }

        #endregion Can Execute

        #region Methods

        /// <summary>
        /// Creates the commands.
        /// </summary>
        protected IList<CommandViewModel> CreateCommands()
        {
            // The list order is the display order, and each separator starts a new group:
            // selection actions, outline generation, exports and templates.
            return new List<CommandViewModel>
            {
                ShowProperties,
                Delete,
                new SeparatorCommandViewModel(),
                CreateOutline,
                UpdateAutoNumbering,
                new SeparatorCommandViewModel(),
                ExportExcel,
                ExportExcelTemplate,
                ExportWord,
                new SeparatorCommandViewModel(),
                ImportTemplate,
                SaveAsTemplate,
            };
        }

        // add new context menu
        /// <summary>
        /// Creates the add commands.
        /// </summary>
        protected ReadOnlyCollection<CommandViewModel> CreateAddCommands()
        {
            // Returns null before InitializeViewModel has set the project field.
            if (project == null) return null;
            return new ReadOnlyCollection<CommandViewModel>(
                project.Data.ElementTypes
                .Where(t => t.Category == DataTypeCategory.OutlineHeading)
                .Select(t => new CommandViewModel(t.Name, AddNew)).ToList());
        }

        private void InitializeViewModel()
        {
            // Cached here and used by all the command handlers; it reflects App.Current.Project as
            // of the last initialization.
            project = App.Current.Project;
            // Set to null when no project is open, so the grid has no elements to show.
            OutlineElementsVM.OutlineElements = App.Current.IsProjectOpen ? project.Data.Elements : null;
            OnPropertyChanged(() => AvailableTypes);
            OnPropertyChanged(() => AutoNumbering);
            // Drops the cached add-new menu so it is rebuilt from the new project's types.
            AddNewCommands = null;
            if (App.Current.IsProjectOpen)
                App.Current.Project.Data.ElementTypes.CollectionChanged += ProjectDataElementTypesCollectionChangedEventHandler;
        }

        private void OnSelectedItemsChanged()
        {
            // Keeps the details pane on the same elements as the grid selection.
            OutlineDetails.ActiveElements = ActiveElements;
        }

        private object OnAddNew(object param)
        {
            ProjectElement newElement = null;
            // A string parameter names the element type to create; any other value, including
            // null, falls back to the project's default outline type.
            var type = param is string ? param as string : DefaultElementTypeName;
            try
            {
                var active = OutlineElementsVM.SelectedItem as ProjectElement;
                // Set to -1 when nothing is selected; otherwise it holds the selected element's
                // position, found by its ID, and is passed to Elements.AddNew.
                var activeIndex = active != null ? OutlineElementsVM.OutlineElements.IndexOf(active.ID) : -1;
                ProjectFile projectFile;
                // The project file returned through the out parameter is not used; only the
                // section is passed on.
                var section = Logic.Project.GetActiveSection(out projectFile);
                newElement = Logic.Elements.AddNew(project, type, activeIndex, section);
            }
            catch (Exception ex)
            {
                // Failures are reported instead of thrown and newElement stays null; the inner
                // exception is shown when there is one, otherwise the exception itself.
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
            // Returns the created element, or null when creation failed.
            return newElement;
        }

        private void OnDeleteSelected()
        {
            // Deletes every selected element, not only ActiveElement.
            Logic.Elements.Delete(ActiveElements);
        }

        private void OnShowProperties()
        {
            // The properties command toggles the details pane instead of opening a separate
            // window.
            IsDetailsVisible = !IsDetailsVisible;
        }

        private void OnCreateOutline()
        {
            try {
                // Uses the grid's selected layout plus the two general options exposed by
                // IncludeAnnotationsViewModel and IncludeWorksheetContentViewModel.
                project.GenerateOutput(outlineElementsViewModel.GridLayoutSelector.SelectedLayout,
                    Settings.Default.General.IncludeAnnotations,
                    Settings.Default.General.IncludeWorksheetContent);
            } catch (ArgumentNullException ex) {
                // Only ArgumentNullException is caught and reported; any other exception
                // propagates to the caller, and the same holds for the export handlers below.
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        private void OnExportToExcel()
        {
            try
            {
                // Passing false gives the plain export; ExportExcelTemplate passes true instead.
                outlineElementsViewModel.ExportToExcel(false);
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
                outlineElementsViewModel.ExportToExcel(true);
            }
            catch (ArgumentNullException ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        private void OnExportToWord()
        {
            try {
                outlineElementsViewModel.ExportToWord();
            } catch (ArgumentNullException ex) {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        private void OnImportTemplate()
        {
            // The selected element, or null when none is selected, is passed to ImportOutline.
            project.ImportOutline(outlineElementsViewModel.SelectedItem as ProjectElement);
        }

        private void OnSaveAsTemplate()
        {
            // Saves the selection when there is one; with nothing selected, every element of the
            // outline is saved.
            var elements = outlineElementsViewModel.SelectedItems.IsNullOrEmpty() ? outlineElementsViewModel.OutlineElements.ToList() : outlineElementsViewModel.SelectedItems;
            project.SaveAsTemplate(elements);
        }

        private void OnUpdateAutoNumbering()
        {
            // Reachable only while AutoNumbering is true; see CanUpdateAutoNumbering.
            DalsaBex.Meridian.AutoNumbering.Update(project.Data);
        }

        private void OnAppProjectChanged(object sender, EventArgs e)
        {
            // Rebinds the page to the project that App.Current now holds.
            InitializeViewModel();
        }

        private void OnOutlineElementsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Property names are matched as string literals, so renaming those properties in
                // OutlineElementsViewModel would stop this forwarding without any error.
                case "SelectedItem":
                    OnPropertyChanged(() => ActiveElement);
                    break;

                case "SelectedItems":
                    // Any other property name raised by the grid is ignored.
                    OnSelectedItemsChanged();
                    break;
            }
        }

        private void ProjectDataElementTypesCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove or reset in the element types rebuilds the add-new menu and
            // refreshes the type list bound to AvailableTypes.
            AddNewCommands = null;
            OnPropertyChanged(() => AvailableTypes);
        }
        #endregion Methods

        #region Private Variables

        /// <summary>
        /// Set only by InitializeViewModel, so it stays null until the grid view model is first
        /// created or a project change arrives.
        /// </summary>
        private Project project;
        private OutlineElementsViewModel outlineElementsViewModel;
        private OutlineDetailsViewModel outlineDetailsViewModel;
        private ReadOnlyCollection<CommandViewModel> addNewcommands;
        private RelayCommand addNewCommand;
        private RelayCommand undoCommand;
        private RelayCommand redoCommand;
        private ReadOnlyCollection<CommandViewModel> commands;
        private ImageCommandViewModel importTemplateCommand;
        private ImageCommandViewModel saveAsTemplateCommand;
        private ImageCommandViewModel exportExcelCommand;
        private ImageCommandViewModel exportExcelTemplateCommand;
        private ImageCommandViewModel exportWordCommand;
        private ImageCommandViewModel createOutlineCommand;
        private ImageCommandViewModel showPropertiesCommand;
        private ImageCommandViewModel deleteCommand;
        private ImageCommandViewModel updateNumberingCommand;
        /// <summary>
        /// Toggled by the properties command, and the pane starts hidden.
        /// </summary>
        private bool isdetailsVisible=false;
        private GeneralOptionCommandViewModel includeAnnotationsViewModel;
        private GeneralOptionCommandViewModel includeWorksheetContentViewModel;

        #endregion Private Variables
    }
}
