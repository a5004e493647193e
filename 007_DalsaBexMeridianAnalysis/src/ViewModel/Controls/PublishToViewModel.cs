/*
 * Manages the pages shown in the publish panel and publishes the project to a chosen location. The
 * page list is created lazily and holds one AddLocationViewModel. ActivePage tracks the shown page
 * by its index and moves the default collection view's current item to match. The AddLocation
 * command shows that page, and its completion event hides it again. BrowseLocation hides any page,
 * then publishes to the location's Url and reports failures through the main view model.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Data;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    public class PublishToViewModel : ViewModelBase
    {
        #region Fields

        ObservableCollection<ViewModelBase> pages;
        RelayCommand browsecmd;
        RelayCommand addLocationCommand;
        /// <summary>
        /// Index into pages of the shown page. -1 means no page is shown.
        /// </summary>
        int activePage = -1;
        #endregion

        #region Ctor

        public PublishToViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
        }

        #endregion

        #region Properties

        public LocationHistoryCollection ProjectLocationHistory
        {
            get { return TheApp.ProjectLocationHistory; }
        }

        public ViewModelBase ActivePage
        {
            get
            {
                // Reading through Pages creates the list if needed. An index out of range yields
                // null.
                return Pages.IsIndex(activePage) ? Pages[activePage] : null;
            }
            set
            {
                if ((activePage > -1) && (value == pages[activePage])) return;
                // A value that is not in pages gets -1 from IndexOf, the same as null.
                activePage = (value == null) ? -1 : pages.IndexOf(value);

                // The default view's current item is kept in line, so selector controls bound to
                // Pages show the active page.
                var v = CollectionViewSource.GetDefaultView(Pages);
                if (v != null)
                    v.MoveCurrentTo(value);

                OnPropertyChanged(() => ActivePage);
            }
        }

        public ObservableCollection<ViewModelBase> Pages
        {
            // The first read creates and stores the list. After that, the stored list is returned.
            get { return pages ?? CreatePages(); }
        }

        #endregion

        #region Commands

        public ICommand BrowseLocation
        {
            get
            {
                return browsecmd ??
                       (browsecmd = new RelayCommand(OnBrowseLocation, CanBrowseLocation));
            }
        }

        public ICommand AddLocation
        {
            get
            {
                return addLocationCommand ??
                       (addLocationCommand =
                           new RelayCommand(param => OnAddLocation(), param => CanAddLocation));
            }
        }

        bool CanAddLocation { get { return true; } }

        #endregion

        #region Implementation

        protected ObservableCollection<ViewModelBase> CreatePages()
        {
            var addlocationpage = new AddLocationViewModel(MainViewModel);
            // Subscribed once here, so that finishing the add-location page closes it.
            addlocationpage.AddLocationComplete += AddLocationViewModelAddLocationCompleteEventHandler;

            pages = new ObservableCollection<ViewModelBase>() {addlocationpage};
            return pages;
        }

        protected bool CanBrowseLocation(object param)
        {
            return param is LocationViewModel;
        }

        protected void OnBrowseLocation(object param)
        {
            var loc = param as LocationViewModel;
            try
            {
                // The active page is cleared before the parameter is checked, so any page is
                // hidden even when there is no location to publish to.
                ActivePage = null;
                if (loc == null) return;
               

                TheApp.Project.PublishTo(loc.Url);
            }
            catch (Exception ex)
            {
                // The inner exception is reported when there is one, otherwise the exception
                // itself.
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }



        protected void OnAddLocation()
        {
            // Shows the add-location page. If the list has not been created yet, the page becomes
            // null and nothing is shown.
            ActivePage = pages.FirstOrDefault(x => x is AddLocationViewModel);
        }

        #endregion

        #region Event Handling

        protected void AddLocationViewModelAddLocationCompleteEventHandler(object sender, LocationViewModel e)
        {
            // Adding a location hides the page.
            ActivePage = null;
        }

        #endregion
    }
}
