/*
 * Hosts the open-project screen as two pages, recent projects and add location, and switches
 * between them through ActivePage. The pages are built on the first read of Pages, which also
 * subscribes to the add page's completion event so that finishing an add returns to the recent
 * list. BrowseLocation opens the project at a LocationViewModel's Url and reports any failure
 * through the main view model.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    internal class OpenProjectViewModel : ViewModelBase
    {
        public OpenProjectViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
        }
        #region Collections

        public ViewModelBase ActivePage
        {
            // activePageIndex starts at 0 by default, so before any assignment this returns
            // Pages[0], the recent projects page. Reading Pages here also builds the pages on
            // first use.
            get { return activePageIndex < 0 ? null : Pages[activePageIndex]; }
            set
            {
                // Assigning the page that is already active returns early and raises no
                // notification.
                if (activePageIndex > -1 && value == pages[activePageIndex]) return;

                // A value not found in pages gives IndexOf -1, so ActivePage then reads as null.
                activePageIndex = value == null ? -1 : pages.IndexOf(value);

                // Moving the default view's current item keeps list controls bound to Pages
                // selected on the same page.
                var view = CollectionViewSource.GetDefaultView(Pages);
                if (view != null) view.MoveCurrentTo(value);

                OnPropertyChanged(() => ActivePage);
            }
        }

        #region private fields

        ObservableCollection<ViewModelBase> pages;
        /// <summary>
        /// Index into pages, with -1 meaning no active page.
        /// </summary>
        int activePageIndex;

        #endregion

        #endregion
        #region command implementation
        RelayCommand addLocationCommand;
        RelayCommand browseCommand;
        RelayCommand showRecentProjectCommand;

        public ICommand AddLocation
        {
            get
            {
                return addLocationCommand ??
                        (addLocationCommand = new RelayCommand(param => OnAddLocation(), param => CanAddLocation));
            }
        }

        public ICommand BrowseLocation
        {
            get
            {
                return browseCommand ??
                      (browseCommand = new RelayCommand(OnBrowseLocation, CanBrowseLocation));
            } 
        }

        public override string HelpTopic { get { return "/MeridianHelp/OpenProject.htm"; } }
         
        public ObservableCollection<ViewModelBase> Pages
        {
            get { return pages ?? (CreatePages()); }
        }

        public LocationHistoryCollection ProjectLocationHistory
        { get { return TheApp.ProjectLocationHistory; } }

        public ICommand ShowRecentProjects
        {
            get
            {
                return showRecentProjectCommand ??
                        (showRecentProjectCommand = new RelayCommand(param => OnShowRecentProjects(), param => CanShowRecentProjects));
            }
        }

        protected bool CanAddLocation { get { return true; } }
        protected bool CanShowRecentProjects
        { get { return true; } }

        #endregion
        #region event handlers

        protected void AddLocationViewModelAddLocationCompleteEventHandler(object sender, LocationViewModel e)
        {
            // The sender and the added location are ignored; completing an add always switches
            // back to the recent projects page.
            OnShowRecentProjects();
        }
        
        protected bool CanBrowseLocation(object param)
        { return param is LocationViewModel; }

        protected ObservableCollection<ViewModelBase> CreatePages()
        {
            pages = new ObservableCollection<ViewModelBase>();
            // The order sets the indexes: recent projects at 0 and add location at 1, which makes
            // the default index 0 show recent projects first.
            pages.Add(new RecentProjectsViewModel(MainViewModel));
            var add = new AddLocationViewModel(MainViewModel);
            add.AddLocationComplete += AddLocationViewModelAddLocationCompleteEventHandler;
            pages.Add(add);
            return pages;
        }

        protected void OnAddLocation()
        {
            // FirstOrDefault returns null if no such page exists, which leaves ActivePage null.
            ActivePage = pages.FirstOrDefault(x => x is AddLocationViewModel);
        }

        protected void OnBrowseLocation(object param)
        {
            var loc = param as LocationViewModel;
             
            try
            {
                // Any exception is reported with the outer message and with the inner exception
                // when one exists, otherwise with the exception itself.
                if (loc != null) TheApp.OpenProjectFromLocation(loc.Url);
            }
            catch (Exception error)
            { MainViewModel.ReportException(error.Message, error.InnerException ?? error); }
        }

        protected void OnShowRecentProjects()
        {
            ActivePage = pages.FirstOrDefault(x => x is RecentProjectsViewModel);
        }
        #endregion 
    }
}
