using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// The add location page: one location of each kind (computer, SharePoint, Tallatro) to browse;
    /// Add puts a copy of the selected one into the project location history and raises
    /// AddLocationComplete with it.
    /// </summary>
    public class AddLocationViewModel : ViewModelBase
    {
        private readonly ObservableCollection<LocationViewModel> locations;
        private LocationViewModel selectedLocation;
        private RelayCommand addCommand;

        public AddLocationViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            locations = new ObservableCollection<LocationViewModel>
                            {
                                new ComputerLocationViewModel(),
                                new SharePointLocationViewModel(),
                                new TallatroLocationViewModel()
                            };
            selectedLocation = locations[0];
        }

        public event EventHandler<LocationViewModel> AddLocationComplete;

        public ObservableCollection<LocationViewModel> Locations
        {
            get { return locations; }
        }

        public LocationViewModel SelectedLocation
        {
            get { return selectedLocation; }
            set
            {
                if (selectedLocation == value)
                    return;
                selectedLocation = value;
                OnPropertyChanged(() => SelectedLocation);
            }
        }

        public ICommand Add
        {
            get { return addCommand ?? (addCommand = new RelayCommand(param => OnAdd(), param => CanAdd)); }
        }

        /// <summary>
        /// A location needs an address; one without a title is listed under its address.
        /// </summary>
        protected bool CanAdd
        {
            get { return SelectedLocation != null && !string.IsNullOrEmpty(SelectedLocation.Url); }
        }

        private void OnAdd()
        {
            var location = SelectedLocation.Copy();
            if (string.IsNullOrEmpty(location.Title))
                location.Title = location.Url;
            TheApp.ProjectLocationHistory.Add(location);

            var handler = AddLocationComplete;
            if (handler != null)
                handler(this, location);
        }
    }
}
