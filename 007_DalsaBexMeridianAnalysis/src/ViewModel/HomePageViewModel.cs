/*
 * Drives the home page: three sub-pages (open project, new project, publish), of which one is
 * active at a time, plus a read-only list of image commands for project and application actions.
 * The active page is tracked by its index into Pages. Setting ActivePage updates that index, moves
 * the default collection view's current item, and raises both PropertyChanged and
 * ActivePageChanged. Some can-execute checks compare the index directly, so they depend on the
 * order in which CreatePages adds the pages. Save and close go through TheApp and report
 * exceptions to the main window view model. Options and help are passed to the main view model,
 * and exit goes to the WPF application.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using DalsaBex.IO;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// View model for the home page of the application.
    /// </summary>
    public class HomePageViewModel : ViewModelBase
    { 
        #region Fields

        /// <summary>
        /// Index into pages of the active page. It starts at 0, the OpenProjectViewModel that
        /// CreatePages adds first. It becomes -1 when ActivePage is set to null or to a page not in
        /// the collection.
        /// </summary>
        private int activePageIndex;
        private ReadOnlyCollection<CommandViewModel> commands;
        /// <summary>
        /// Created once by CreatePages on the first read of Pages.
        /// </summary>
        private ObservableCollection<ViewModelBase> pages;

        /// <summary>
        /// Command to open a project.
        /// </summary>
        private RelayCommand openProjectCommand;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HomePageViewModel"/> class.
        /// </summary>
        public HomePageViewModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HomePageViewModel"/> class with the main window view model.
        /// </summary>
        /// <param name="mainViewModel"><see cref="MainWindowViewModel"/>类型的主窗体视图模型。</param>
        /// <exception cref="ArgumentNullException"><paramref name="mainViewModel"/> is null.</exception>
        public HomePageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            // The base constructor has already received the argument when this check runs; the
            // throw stops construction of this instance.
            if (mainViewModel == null)
            {
                throw new ArgumentNullException("mainViewModel");
            }
        }

        #endregion
        #region Events

        /// <summary>
        /// The event that is raised when the ActivePage value changes.
        /// </summary>
        public event PropertyChangedEventHandler ActivePageChanged;

        #endregion
        #region Properties

        /// <summary>
        /// Gets the command items associated with this home page.
        /// </summary>
        /// <value>The commands.</value>
        public ReadOnlyCollection<CommandViewModel> Commands
        {
            get
            {
                // Built once and cached; CreateCommands already returns a read-only wrapper.
                return commands ??
                      (commands = CreateCommands());
            }
        }

        /// <summary>
        /// Gets a command that opens a saved project.
        /// </summary>
        /// <value>The open project.</value>
        public RelayCommand OpenProject
        {
            get
            {
                // Cached, so the same instance is returned here and placed in the command list. It
                // can execute only while the open-project page is not the active one.
                return openProjectCommand ??
                      (openProjectCommand =
                      new RelayCommand(param => OnOpenProject(),param => CanOpenProject));
            }
        }

        #region HelpTopic

        /// <summary>
        /// 当前视图页面的帮助主题。
        /// </summary>
        public override string HelpTopic
        {
            get
            {
                // Delegates to the active page, so the reported help topic follows whichever of
                // the open, new or publish pages is shown.
                return ActivePage.HelpTopic;
            }
        }

        #endregion
        /// <summary>
        /// 视图页面。
        /// </summary>
        /// <value>The active page.</value>
        public ViewModelBase ActivePage
        {
            get
            {
                // Reads through Pages, so the first access creates the page collection; with
                // activePageIndex at its initial 0 this returns the open-project page.
                return Pages[activePageIndex];
            }
            set
            {
                // Assigning the page that is already active returns early, so no change
                // notifications are raised for it.
                if ( activePageIndex > -1 && value == pages[activePageIndex]) return;
                
                // IndexOf returns -1 for a page not in the collection, which is stored the same
                // way as null.
                activePageIndex = value == null ? -1 : pages.IndexOf(value);

                // Keeps the default view's current item in step with the active page, so views
                // bound to Pages through that view select the same item.
                ICollectionView collectionView =
                    CollectionViewSource.GetDefaultView(Pages);
                if (collectionView != null)
                    collectionView.MoveCurrentTo(value);

                // PropertyChanged serves bindings; ActivePageChanged then serves code that
                // subscribed to this view model directly.
                OnPropertyChanged(() => ActivePage);
                OnActivePageChanged();
            }
        }

        /// <summary>
        /// 所有视图页面的集合。
        /// </summary>
        /// <value>The pages.</value>
        public ObservableCollection<ViewModelBase> Pages
        {
            // CreatePages assigns the field, so after the first read the same collection is
            // returned.
            get { return pages ?? CreatePages(); }
        }

        #region CanSaveProject

        protected bool CanSaveProject
        {
            // Saving needs an open project; CanCloseProject below uses the same test.
            get { return TheApp.IsProjectOpen;}
        }
        #endregion
        
        protected bool CanShowOptions
        {
            // Options are offered only when a license exists and it is not a trial.
            get { return (App.License != null && !App.License.IsTrial); }
        }

        #region CanShowNewProject

        protected bool CanShowNewProject
        {
            get
            {
                // Index 1 is the NewProjectViewModel in CreatePages' order, so the new-project
                // command is disabled while that page is shown.
                return activePageIndex != 1;
            }
        }

        #endregion

        protected bool CanOpenProject
        {
            // Index 0 is the OpenProjectViewModel, so the open command is disabled while that page
            // is already active.
            get { return activePageIndex != 0; }
        }

        protected bool CanCloseProject
        {
            get { return TheApp.IsProjectOpen; }
        }
        #endregion
        #region CanPublish

        protected bool CanPublishProject
        {
            get
            {
                // The && short-circuits, so the project's store is read only when a project is
                // open; publishing also needs a store that is not online.
                return TheApp.IsProjectOpen && !TheApp.Project.Store.IsOnline;
            }
        }
        #endregion
        #region Methods

        public void ShowNewProject(string[] sourceFiles)
        {
            // Finds the page by type rather than by index; if no such page exists, the call
            // changes nothing.
            NewProjectViewModel page = Pages.FirstOrDefault(vm => vm is NewProjectViewModel) as NewProjectViewModel;
            if (page == null)
                return;

            // Each call resets the location to the configured projects directory, replacing any
            // path set on the page earlier.
            page.ProjectLocation = Settings.Default.General.ProjectsDir;

            // A null array, as passed by the new-project command, leaves the page's source files
            // as they are.
            if (sourceFiles != null)
            {
                // Only paths accepted by Project.CanImportFile are wrapped in FileInfoViewModel
                // and appended; entries already in SourceFiles are not cleared here.
                foreach (
                    FileInfoViewModel file in
                        from file in sourceFiles.Where(Project.CanImportFile)
                        select new FileInfoViewModel(file))
                {
                    page.SourceFiles.Add(file);
                }

            }

            // The page is switched to last, so it appears with its location and files already set.
            ActivePage = page;
        }

        /// <summary>
        /// 创建视图页面集合。
        /// </summary>
        /// <returns>The pages.</returns>
        protected ObservableCollection<ViewModelBase> CreatePages()
        {
            // This order fixes the indexes 0, 1 and 2 that CanOpenProject and CanShowNewProject
            // compare against; reordering the entries changes which commands are disabled.
            pages = new ObservableCollection<ViewModelBase>
                        {
                            new OpenProjectViewModel(MainViewModel),
                            new NewProjectViewModel(MainViewModel),
                            new PublishToViewModel(MainViewModel)
                        };
            return pages;
        }

        /// <summary>
        /// Searches the page designated by the type.
        /// </summary>
        /// <param name="pageType">Type of the page.</param>
        /// <returns>Page designateed by the type</returns>
        protected ViewModelBase FindPage(Type pageType)
        {

            // Matches the exact runtime type, so a subclass of pageType does not match; returns
            // null when no page matches.
            return Pages.FirstOrDefault(t => t.GetType() == pageType);

        }

        #region SaveProject

        /// <summary>
        /// Saves the project.
        /// </summary>
        protected void SaveProject()
        {
            try
            {
                TheApp.Project.Save();
            }
            catch (Exception ex)
            {
                // Reports the outer message together with the inner exception when there is one,
                // otherwise with the exception itself.
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        #endregion

        #region OpenProject

        /// <summary>
        /// Handles the OpenProject command.
        /// </summary>
        protected void OnOpenProject()
        {
            // Switches to the open-project page if one exists; otherwise nothing happens.
            OpenProjectViewModel openPage = Pages.FirstOrDefault(vm => vm is OpenProjectViewModel) as OpenProjectViewModel;
            if (openPage != null) ActivePage = openPage;
        }

        #endregion

        #region CloseProject

        protected void CloseProject()
        {
            try
            {
                TheApp.CloseProject ();
            }
            catch (Exception ex)
            {
                // Same reporting as SaveProject: outer message, inner exception if present.
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        #endregion
        #region PublishProject

        protected void PublishProject()
        {
            // Only switches to the publish page; no publishing happens in this method.
            PublishToViewModel zipToPage = Pages.FirstOrDefault(vm => vm is PublishToViewModel) as PublishToViewModel;
            if (zipToPage != null)
            {
                ActivePage = zipToPage;
            }
        }

        #endregion

        #region ShowOptions

        protected void ShowOptions()
        {
            MainViewModel.ShowOptions();
        }

        #endregion

        #region Help

        protected void Help()
        {
            MainViewModel.ShowHelp();
        }
        #endregion

        #region Exit

        protected void Exit()
        {
            // Shuts down the WPF application directly rather than going through the main view
            // model.
            Application.Current.Shutdown();
        }
        #endregion

        #endregion
        #region CommandsMethods

        /// <summary>
        /// Creates the command items.
        /// </summary>
        /// <returns>The read-only collection of command items.</returns>
        protected ReadOnlyCollection<CommandViewModel> CreateCommands()
        {
            // Entries appear in this order, with a separator between the project actions and the
            // options, help and exit actions. The open entry reuses the OpenProject property's
            // cached command. Each other entry gets a new RelayCommand; all but help and exit also
            // get a can-execute check from one of the Can properties.
            return new ReadOnlyCollection<CommandViewModel>(
                new List<CommandViewModel>
                    {
                        new ImageCommandViewModel(DisplayStrings.HomePageViewModel_NewProject, 
                                                  "/DalsaBex.Meridian.Analysis;component/images/NewProject.png",
                                                  new RelayCommand(param => ShowNewProject(null),param => CanShowNewProject)),
                        new ImageCommandViewModel(DisplayStrings.HomePageViewModel_OpenProject, 
                                                  "/DalsaBex.Meridian.Analysis;component/images/OpenProject.png",
                                                  OpenProject),
                        new ImageCommandViewModel(DisplayStrings.HomePageViewModel_SaveProject, 
                                                  "/DalsaBex.Meridian.Analysis;component/images/SaveProject.png",
                                                  new RelayCommand(param => SaveProject(),param => CanSaveProject)),
                        new ImageCommandViewModel(DisplayStrings.HomePageViewModel_CloseProject, 
                                                  "/DalsaBex.Meridian.Analysis;component/images/CloseProject.png",
                                                  new RelayCommand(param => CloseProject(),param => CanCloseProject)),
                        new ImageCommandViewModel("Publish", 
                                                  "/DalsaBex.Meridian.Analysis;component/images/upload.png",
                                                  new RelayCommand(param => PublishProject(),param => CanPublishProject)),
                        new SeparatorCommandViewModel(null),
                        new ImageCommandViewModel(DisplayStrings.HomePageViewModel_ShowOptions,
                                                  "/DalsaBex.Meridian.Analysis;component/images/Gear.png",
                                                  new RelayCommand(param => ShowOptions(),param => CanShowOptions)),
                        new ImageCommandViewModel(DisplayStrings.HomePageViewModel_Help, 
                                                  "/DalsaBex.Meridian.Analysis;component/images/Help.png",
                        new RelayCommand(param => Help())),
                        new ImageCommandViewModel(DisplayStrings.HomePageViewModel_Exit, 
                                                  "/DalsaBex.Meridian.Analysis;component/images/Close_16.png",
                                                  new RelayCommand(param => Exit())),
                    });
        }
#endregion
        #region Event Raising

        /// <summary>
        /// Raises the ActivePageChanged event.
        /// </summary>
        protected virtual void OnActivePageChanged()
        {
            // Raises nothing when there are no subscribers.
            if (ActivePageChanged != null)
            {
                ActivePageChanged(this, new PropertyChangedEventArgs("ActivePage"));
            }
        }
        #endregion
    }
}
