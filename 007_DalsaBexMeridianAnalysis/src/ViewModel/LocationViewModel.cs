/*
 * Models a saved project location as a bindable view model with a title, a URL, an icon path, an
 * address prompt and Browse and Remove commands that are built on first access. Three sealed
 * subclasses, for a local computer, SharePoint and Tallatro, set display text and icon in their
 * constructors. Each overrides OnBrowse to open a folder dialog and, on OK, writes the chosen
 * folder back into Title and Url. Create turns a saved SettingsLocationHistory into the matching
 * subclass, Equals compares an instance with such a setting, and Remove takes the instance out of
 * the application's project location history.
 */
using System;
using System.Windows.Input;
using System.Xml.Serialization;
using DalsaBex.IO.Store;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.WPFControls.CommandBox;


namespace DalsaBex.Meridian.Analysis.ViewModel
{
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public class LocationViewModel : ViewModelBase
    {
        #region private members

        string title;
        string url;
        #endregion

        #region commands
        RelayCommand browseCommand;
        RelayCommand removeCommand;

        #endregion

        #region Properties

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                // There is no equality check, so the change notification is raised on every
                // assignment, even when the value is the same.
                OnPropertyChanged(() => Title);
            }
        }

        /// <summary>
        /// The three subclasses below set these in their constructors; the base class leaves them
        /// null.
        /// </summary>
        public string ImageSource { get; protected set; }
        public string AddressPromptText { get; protected set; }

        public string Url
        {
            get { return url; }
            set
            {
                url = value;
                OnPropertyChanged(() => Url);
            }
        }

        public ICommand Browse
        {
            get
            {
                // The command is created once and cached. Its can-execute delegate reads CanBrowse
                // on each query, so the SharePoint and Tallatro overrides can enable or disable
                // Browse as Url changes.
                return browseCommand ??
                       (browseCommand = new RelayCommand(param => OnBrowse(), param => CanBrowse));
            }
        }

        public ICommand Remove
        {
            get
            {
                return removeCommand ??
                        (removeCommand = new RelayCommand(param => OnRemove(), param => CanRemove));
            }
        }
        #endregion

        #region methods

        protected virtual bool CanBrowse
        { get { return true; } }

        /// <summary>
        /// Return a shallow copy of the current object instance
        /// </summary>
        /// <returns>Shallow copy of the current object instance</returns> 
        public virtual LocationViewModel Copy()
        {
            // MemberwiseClone shares the lazily built command instances with the copy. They are
            // cleared on the copy so that its commands are built over the copy itself.
            var copy = (LocationViewModel)MemberwiseClone();
            copy.browseCommand = null;
            copy.removeCommand = null;
            return copy;
        }

        /// <summary>
        /// Compares the current instance to a location history setting
        /// </summary>
        /// <param name="match">The location history setting to compare the current instance to</param>
        /// <returns>true if the two instances contain equal values; otherwise, false</returns>
        public virtual bool Equals(SettingsLocationHistory match)
        {
            // Both Url and Title must match, ignoring case under the invariant culture; for
            // example, a Url of "\\Srv\Proj" matches "\\srv\proj". A null match throws
            // NullReferenceException. This is an overload and leaves object.Equals unchanged.
            return
                (string.Compare(Url, match.Url, StringComparison.InvariantCultureIgnoreCase) == 0) &&
                    (string.Compare(Title, match.Title, StringComparison.InvariantCultureIgnoreCase) == 0);
        }

        /// <summary>
        /// The base implementation does nothing, so Browse on a plain LocationViewModel is enabled
        /// but has no effect.
        /// </summary>
        protected virtual void OnBrowse()
        { }

        internal static LocationViewModel Create(SettingsLocationHistory setting)
        {
            // The types are compared for exact equality, not assignability. Any LocationType other
            // than the three subclasses, including LocationViewModel itself, returns null, which
            // callers must handle.
            if (setting.LocationType == typeof(ComputerLocationViewModel))
                return Create<ComputerLocationViewModel>(setting);
            else if (setting.LocationType == typeof(SharePointLocationViewModel))
                return Create<SharePointLocationViewModel>(setting);
            else if (setting.LocationType == typeof(TallatroLocationViewModel))
                return Create<TallatroLocationViewModel>(setting); 
            else
                return null;
        }

        internal static T Create<T>(SettingsLocationHistory setting) where
            T : LocationViewModel, new()
        {
            // Only Title and Url come from the setting. The constructor runs first, so a default
            // Url set there, as the Tallatro constructor does, is overwritten by the saved value.
            return new T() { Title = setting.Title, Url = setting.Url };
        } 
        #endregion 
        
        public bool CanRemove
        {
            get {
                // Remove is always enabled.
                return true;
            }
        }
        
        private void OnRemove() {
            // Removes this instance from the application-wide history, the same collection that
            // OpenProjectViewModel exposes as ProjectLocationHistory.
            TheApp.ProjectLocationHistory.Remove(this);
        }
    }

    sealed class ComputerLocationViewModel : LocationViewModel
    {
        public ComputerLocationViewModel()
        {
            DisplayName = DisplayStrings.ComputerLocationTitle;
            ImageSource = "/DalsaBex.Meridian.Analysis;component/images/Computer.png";
            AddressPromptText = DisplayStrings.ComputerLocationViewModel_AddressPromptText;
        }

        protected override void OnBrowse()
        {
            // The dialog starts at the current Url itself, while the remote subclasses start at
            // the connection's ProjectPath. There is no try/catch here, so exceptions from Network
            // or the dialog reach the command's caller.
            var local = new Network(Url);
            var folderArgs = new FolderDialogArgs()
            {
                Caption = Resources.ProjectFolderPromptString,
                FolderName = Url,
                LocationHistory = App.Current.ProjectLocationHistory.ToUrlCollection(),
                ShowAddress = false,
            };
            // Any result other than OK leaves Title and Url unchanged.
            if (local.SelectFolder(ref folderArgs) == System.Windows.Forms.DialogResult.OK)
            {
                // ProjectPath is set before GetTitle so the title is read for the newly chosen
                // folder, not the old Url.
                local.ProjectPath = folderArgs.FolderName;
                Title = local.GetTitle();
                Url = folderArgs.FolderName;
            }
        }
    }

    sealed class SharePointLocationViewModel : LocationViewModel
    {
        #region internal constructors

        public SharePointLocationViewModel()
        {
            DisplayName = DisplayStrings.SharePointProjectLocationTitle;
            ImageSource = "/DalsaBex.Meridian.Analysis;component/images/SharePoint_72.png";
            AddressPromptText = DisplayStrings.SharePointLocationViewModel_AddressPromptText;
        }

        #endregion

        #region methods

        protected override bool CanBrowse
        { get { return !Url.IsNullOrEmpty(); } }

        protected override void OnBrowse()
        {
            try
            {
                // Connecting happens inside the try so that a WebException raised here or during
                // folder selection is reported to the user.
                var remote = new Common(Url);

                var folderArgs = new FolderDialogArgs()
                {
                    Caption = Resources.ProjectFolderPromptString,
                    FolderName = remote.ProjectPath,
                    LocationHistory = App.Current.ProjectLocationHistory.ToUrlCollection(),
                    ShowAddress = false,
                };
                // Cancel or any other non-OK result returns with Title and Url untouched.
                if (remote.SelectFolder(ref folderArgs) != System.Windows.Forms.DialogResult.OK)
                    return;


                // The remote title is used as-is; the Tallatro subclass adds a suffix instead.
                Title = remote.GetTitle();
                Url = folderArgs.FolderName;
            }
            catch (System.Net.WebException)
            {
                // A failed connection shows a warning box with a single OK button, and Title and
                // Url keep their previous values.
                App.MainViewModel.ReportMessage(
                    DisplayStrings.ConnectErrorDescriptionString,
                    DisplayStrings.SrvConnFailedString,
                    DisplayStrings.SrvConnFailedString, 
                    CommandBoxButtton.OK, CommandBoxIcon.Warning);
            }
            catch (OperationCanceledException)
            { /* User cancel operation, no need to report.*/ }
            catch (Exception)
            {
            }
        }

        #endregion
    }

    /// <summary>
    /// Location view model for Tallatro.com .
    /// </summary>
    sealed class TallatroLocationViewModel : LocationViewModel
    {
        #region internal constructors

        public TallatroLocationViewModel()
        {
            DisplayName = DisplayStrings.TallatroProjectLocationTitle;
            
            ImageSource = "/DalsaBex.Meridian.Analysis;component/images/Tallatro.png";
            AddressPromptText = DisplayStrings.TallatroLocationViewModel_AddressPromptText;

            // A new Tallatro location starts with the default URL from resources, so Browse is
            // enabled right away whenever that resource is non-empty.
            Url = Resources.TallatroDefaultLocationUrl; 
        }

        #endregion

        #region methods

        protected override bool CanBrowse
        { get { return !Url.IsNullOrEmpty(); } }

        protected override void OnBrowse()
        {
            try
            {
                var remote = new Common(Url);

                var folderArgs = new FolderDialogArgs()
                {
                    Caption = Resources.ProjectFolderPromptString,
                    FolderName = remote.ProjectPath,
                    LocationHistory = App.Current.ProjectLocationHistory.ToUrlCollection(),
                    ShowAddress = false,
                };
                // The specific catches below must precede the general Exception handler, which C#
                // enforces. A cancelled operation is dropped silently.
                if (remote.SelectFolder(ref folderArgs) != System.Windows.Forms.DialogResult.OK)
                    return;


                // Example: a remote title "Sales" becomes "Sales on Tallatro.com".
                Title = string.Format("{0} on Tallatro.com", remote.GetTitle());
                Url = folderArgs.FolderName;
            } catch (OperationCanceledException)
            { /* User cancel operation, no need to report.*/ }
            catch (System.Net.WebException)
            {
                App.MainViewModel.ReportMessage(
                    DisplayStrings.ConnectErrorDescriptionString,
                    DisplayStrings.SrvConnFailedString,
                    DisplayStrings.SrvConnFailedString,
                    CommandBoxButtton.OK, CommandBoxIcon.Warning);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
