/*
 * Backs the page that links RFP requirements to document headings. The requirements list is not
 * created here: it is the analyze page's instance, looked up on first read. The headings list is
 * built lazily and shown read-only with only references visible. Selecting headings marks every
 * requirement they reference. The add and clear commands change the references of all selected
 * headings. A project change from the application reloads both lists.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;
using DalsaBex.WPFControls.CommandBox;
using ElementViewModel = DalsaBex.Meridian.Analysis.ViewModel.Controls.ElementViewModel;
using HeadingsListViewModel = DalsaBex.Meridian.Analysis.ViewModel.Controls.HeadingsListViewModel;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    public class MatrixPageViewModel : ViewModelBase
    {
        #region Fields

        private HeadingsListViewModel headingsListViewModel;
        private RfpElementsViewModel  projectElementsViewModel;
        private ReadOnlyCollection<CommandViewModel> commands;
        private ImageCommandViewModel       clearReferences;
        private ImageCommandViewModel       addReferences;
        private ImageCommandViewModel       synchronizingRequirement;

        private bool isRequirementDetailsVisible;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Base construction receives the main window view model, which later reads use as
        /// MainViewModel to find the analyze page and to compare the active page.
        /// </summary>
        public MatrixPageViewModel(MainWindowViewModel mainWindowViewModel) : base(mainWindowViewModel)
        {
            DisplayName = DisplayStrings.MatrixPage_DisplayName;
            Description = DisplayStrings.MatrixPage_Description;
            // Отслеживаем событие изменения открытияного проекта, необходимо для актульного отображения реквайрментов.
            App.Current.ProjectChanged += this.OnAppProjectChanged;
            // This only takes effect once ProjectElements has been read; until then the field is
            // null, and the getter sets the same flag itself when it first fetches the instance.
            mainWindowViewModel.ActivePageChanged += (sender, e) =>
                {
                    if (projectElementsViewModel != null)
                        projectElementsViewModel.IsReadOnly = mainWindowViewModel.ActivePage == this;
                };
        }

        #endregion

        #region Commands

        /// <summary>
        /// Built once on first read and then reused. It holds the add and clear commands only, so
        /// the synchronize command has to be bound on its own.
        /// </summary>
        public ReadOnlyCollection<CommandViewModel> Commands
        {
            get
            {
                if (this.commands == null)
                {
                    var commands = this.CreateCommands();
                    this.commands = new ReadOnlyCollection<CommandViewModel>(commands);
                }
                return this.commands;
            }
        }

        public ImageCommandViewModel AddReferences
        {
            get
            {
                // Created on first read and cached. The RelayCommand's can-execute predicate
                // re-evaluates CanAddReferences each time the command is queried.
                return addReferences ?? (addReferences =
                    new ImageCommandViewModel (
                        DisplayStrings.MatrixPage_AddReferences_CommandText,
                        "/DalsaBex.Meridian.Analysis;component/images/References.png",
                        DisplayStrings.MatrixPage_AddReferences_HelpText,
                        new RelayCommand(param => this.OnAddReferences(),
                                         param => this.CanAddReferences)));
            }
        }

        public ImageCommandViewModel ClearReferences
        {
            get
            {
                // Same lazy pattern as AddReferences; whether it is enabled depends only on a
                // heading being selected.
                return clearReferences ?? (clearReferences =
                    new ImageCommandViewModel (
                        DisplayStrings.MatrixPage_ClearReferences_CommandText,
                        "/DalsaBex.Meridian.Analysis;component/images/clearReferences.png",
                        DisplayStrings.MatrixPage_ClearReferences_HelpText,
                        new RelayCommand(param => this.OnClearReferences(),
                                         param => this.CanClearReferences)));
            }
        }

        public ImageCommandViewModel SynchronizingRequirement
        {
            get
            {
                // Unlike the other two commands, its captions are literal text rather than
                // DisplayStrings resources, and its can-execute is constant true.
                return synchronizingRequirement ?? (synchronizingRequirement =
                    new ImageCommandViewModel (
                        "Synchronize Requirements",
                        "/DalsaBex.Meridian.Analysis;component/images/SyncContents.png",
                        "Synchronize RFP Requirements with the document.",
                        new RelayCommand(param => this.OnSynchronizingRequirement(),
                                         param => this.CanSynchronizingRequirement)));
            }
        }

        #endregion // Commands

        #region Properties

        #region HelpTopic

        public override string HelpTopic
        {
            get { return "MeridianHelp/views/ReferencesView.htm"; }
        }

        #endregion // HelpTopic

        #region ProjectElements

        /// <summary>
        /// If the analyze page cannot be found, the field stays null and the lookup runs again on
        /// the next read. The handler is attached only when a non-null instance is first cached, so
        /// it is attached once per cached instance.
        /// </summary>
        public RfpElementsViewModel ProjectElements
        {
            get
            {
                if (projectElementsViewModel == null)
                {
                    AnalyzePageViewModel analyzeviewModel =
                        MainViewModel.FindPage<AnalyzePageViewModel>();
                    
                    projectElementsViewModel = analyzeviewModel?.ProjectElements;

                    // Marked read-only while this page is shown, because it only links requirements
                    // and must not edit them through the shared instance.
                    if (projectElementsViewModel != null) 
                    {
                        projectElementsViewModel.IsReadOnly = MainViewModel.ActivePage == this;
                        projectElementsViewModel.PropertyChanged += ProjectElementsViewModelPropertyChanged;
                    }
                }
                return projectElementsViewModel;
            }
        }

        #endregion // ProjectElements

        #region HeadingsViewModel

        public HeadingsListViewModel HeadingsViewModel
        {
            get
            {
                if (headingsListViewModel == null)
                {
                    // Created with the main view model and configured as a read-only list showing
                    // references but not attributes or properties; its selection changes drive the
                    // requirement highlighting below.
                    headingsListViewModel = new HeadingsListViewModel(MainViewModel)
                    {
                        IsAttributesVisible = false,
                        IsPropertiesVisible = false,
                        IsReferencesVisible = true,
                        IsReadOnly          = true
                    };
                    headingsListViewModel.PropertyChanged += HeadingsListViewModelPropertyChangedEventHandler;
                }
                return headingsListViewModel;
            }
        }

        #endregion // HeadingsViewModel

        #region ActiveElement

        public RfpElementViewModel ActiveElement
        {
            // Reads the shared requirements through ProjectElements, which looks them up on the
            // analyze page when they were not read before.
            get { return ProjectElements.SelectedItem as RfpElementViewModel; }
            // The setter goes through the cached field rather than ProjectElements, so it depends
            // on ProjectElements having been read earlier.
            set
            {
                // Skipping an unchanged value avoids writing the shared selection and raising a
                // redundant notification.
                if (projectElementsViewModel.SelectedItem == value)  return;
                projectElementsViewModel.SelectedItem = value;
                OnPropertyChanged(() => ActiveElement);
            }
        }

        #endregion

        #region IsRequirementDetailsVisible

        public bool IsRequirementDetailsVisible
        {
            get { return isRequirementDetailsVisible; }
            set
            {
                // Raises a change notification only when the value actually changes.
                if (value == isRequirementDetailsVisible)  return;

                isRequirementDetailsVisible = value;
                OnPropertyChanged(() => IsRequirementDetailsVisible);
            }
        }

        #endregion

        #endregion // Properties

        #region Internal Methods

        /// <summary>
        /// Clearing needs a selected heading; adding also needs a requirement that resolves to an
        /// RfpElementViewModel through ActiveElement.
        /// </summary>
        private bool CanClearReferences => HeadingsViewModel.SelectedItem != null;

        private bool CanAddReferences => (ActiveElement != null) && 
                                         HeadingsViewModel.SelectedItem != null;

        private bool CanSynchronizingRequirement => true;

        private System.Collections.Generic.List<CommandViewModel> CreateCommands ()
        {
            return new System.Collections.Generic.List<CommandViewModel>
            {
                AddReferences,
                ClearReferences
            };
        }

        private void OnClearReferences()
        {
            // The can-execute rule is checked again before the dialog is shown. Only a No answer
            // cancels; any other button returned by ReportMessage goes ahead.
            if (!CanClearReferences)  return;
            if (App.MainViewModel.ReportMessage(DisplayStrings.ConfirmClearReferencesMessage,
                                                DisplayStrings.ConfirmClearReferencesCaption,
                                                DisplayStrings.ConfirmClearReferencesTitle,
                                                CommandBoxButtton.No | CommandBoxButtton.Yes,
                                                CommandBoxIcon.Question) == CommandBoxButtton.No)  return;

            // Acts on every heading whose IsSelected is set, not just
            // HeadingsViewModel.SelectedItem, so a multi-selection is cleared in one go.
            foreach (var item in HeadingsViewModel.ElementViewModels.Where(item => item.IsSelected))
                item.ClearReferences();
        }

        private void OnAddReferences()
        {
            // Each selected heading receives the whole current set of selected requirements. For
            // example, two headings and three selected requirements lead to two AddReferences
            // calls, each given all three.
            foreach (var item in HeadingsViewModel.ElementViewModels.Where(item => item.IsSelected))
                item.AddReferences(ProjectElements.SelectedViewModels);
        }
        
        private void OnSynchronizingRequirement() { }

        private void ProjectElementsViewModelPropertyChanged 
            ( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
            switch (e.PropertyName)
            {
                // The shared list's SelectedItem is what ActiveElement returns, so its change is
                // re-announced under ActiveElement for bindings on this page.
                case nameof(RfpElementsViewModel.SelectedItem):
                    OnPropertyChanged(() => ActiveElement);
                    break;
            }
        }

        // Выделение реквайрментов, связанных с выделенной в данный момент рубрикой.
        private void HeadingsListViewModelPropertyChangedEventHandler ( object sender, 
                                                                        System.ComponentModel.PropertyChangedEventArgs e )
        {
            switch (e.PropertyName)
            {
                // References are gathered from every selected heading. For example, heading A
                // references r1 and r2 and heading B references r2, so the list is r1, r2, r2.
                // Marking r2 twice has the same effect as once.
                case nameof (HeadingsListViewModel.SelectedItem):
                    //портируем реквайремнты в лист для быстрой обработки при переключении.
                    System.Collections.Generic.List<IElementBase> references = HeadingsViewModel
                        .ElementViewModels
                        .Where (    x => x.IsSelected )
                        .SelectMany ( element => element.References)
                        .ToList ();

                    // Returning early leaves the earlier requirement selection as it was. Without
                    // it, selecting a heading with no references would also clear that selection.
                    if (!references.Any ())  return; //если реквайремнтов нет - нечего отключать.

                    // убираем все выделения в панели реквайментов
                    ProjectElements?.Elements?.UnselectAll ();
                    // отмечаем "выделенными" элементы новой рубрики.
                    references.ForEach (x => x.IsSelected = true);
                break;
            }
        }

        /// <summary>
        /// With no project open, both lists are set to null. Otherwise requirements come from the
        /// project's RfpElements and headings from its Elements.
        /// </summary>
        void OnAppProjectChanged(object sender, EventArgs e)
        {
            ProjectElements.Elements    = App.Current.IsProjectOpen ? 
                                          App.Current.Project.Data.RfpElements :
                                          null;
            HeadingsViewModel.Elements  = App.Current.IsProjectOpen ?
                                          App.Current.Project.Data.Elements :
                                          null;
        }

        #endregion // Internal Methods
    }
}
