/*
 * View model for the dialog that either installs a typed license key or signs in with a user name
 * and secret to fetch a subscription key. It can be built with a license through the full
 * constructor, or through the static ShowDialog, which fills in License, CloseAction and the
 * message after the window is built. Either way, LoadKeys pre-fills the key and any stored
 * credentials from that license. The command handlers call InstallKey or ValidateSubscription, set
 * DialogResult to true only on success and then invoke CloseAction. Failures leave the dialog open
 * with the error in Message.
 */
using System;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using DalsaBex.Licensing;
using DalsaBex.Licensing.Properties;
using DalsaBex.Licensing.View;
using DalsaBex.Licensing.Win32.Security;

namespace DalsaBex.Licensing.ViewModel
{
    public class AddLicenseViewModel : ViewModelBase
    {
        private XRLicense license;
        private string userName;
        private SecureString secret;
        private string licenseKey;
        private string message;
        private bool isBusy;
        private bool isSignInDefault;
        private bool isAddLicenseDefault;
        private RelayCommand signInCommand;
        private RelayCommand addLicenseCommand;
        private RelayCommand getSupportCommand;

        /// <summary>
        /// Selects which resource text SetMessage shows. AddKey falls to the default case and shows
        /// an empty message.
        /// </summary>
        public enum MessageType
        {
            AddKey,
            TrialWarning,
            TrialExpired,
            SubscriptionStale,
            SubscriptionNotFound
        }

        /// <summary>
        /// this() runs first with license still null, so its LoadKeys does nothing. The second
        /// LoadKeys call is the one that fills the fields.
        /// </summary>
        public AddLicenseViewModel(XRLicense license, DateTime? expiration, MessageType message, Action closeAction) : this()
        {
            this.license = license;
            this.CloseAction = closeAction;
            if (license != null)
            {
                this.AllowMultipleKeys = license.Provider.AllowMultipleKeys;
            }

            SetMessage(expiration, message);
            LoadKeys();
        }

        public AddLicenseViewModel()
        {
            Description = Resources.AddLicenseDialogDescription;
            LoadKeys();
        }

        public XRLicense License
        {
            get { return license; }
            // Setting null keeps the previously loaded key and credentials; only a non-null
            // license reloads them.
            set
            {
                if (license != value)
                {
                    license = value;
                    if (value != null)
                    {
                        AllowMultipleKeys = value.Provider.AllowMultipleKeys;
                        LoadKeys();
                    }
                    OnPropertyChanged(() => License);
                }
            }
        }

        public string UserName
        {
            get { return userName; }
            set
            {
                userName = value;
                OnPropertyChanged(()=>UserName);
                // Any user name edit makes sign-in the default button. This also happens when
                // LoadKeys fills in stored credentials.
                IsSignInDefault = true;
            }
        }

        public SecureString Secret
        {
            get { return secret; }
            set
            {
                if (secret != value)
                {
                    secret = value;
                    OnPropertyChanged(() => Secret);
                }
            }
        }

        public string LicenseKey
        {
            get { return licenseKey; }
            set
            {
                if (licenseKey != value)
                {
                    licenseKey = value;
                    OnPropertyChanged(()=>LicenseKey);
                    // Typing a key makes the add-license button default. Raising CanAddLicense
                    // lets the AddLicense command re-query whether it can run.
                    IsAddLicenseDefault = true;
                    CanAddLicense = true;
                }
            }
        }

        public string Message
        {
            get { return message; }
            set
            {
                if (message != value)
                {
                    message = value;
                    OnPropertyChanged(() => Message);
                }
            }
        }

        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                if (isBusy != value)
                {
                    isBusy = value;
                    OnPropertyChanged(()=>IsBusy);
                }
            }
        }

        public bool IsAddLicenseDefault
        {
            get { return isAddLicenseDefault; }
            set
            {
                if (isAddLicenseDefault != value)
                {
                    isAddLicenseDefault = value;
                    OnPropertyChanged(()=>IsAddLicenseDefault);
                    // IsAddLicenseDefault and IsSignInDefault flip each other. The inequality
                    // guards end the recursion after one round trip. Both start false, and setting
                    // either to true turns the other false.
                    IsSignInDefault = !isAddLicenseDefault;
                }
            }
        }

        public bool IsSignInDefault
        {
            get { return isSignInDefault; }
            set
            {
                if (isSignInDefault != value)
                {
                    isSignInDefault = value;
                    OnPropertyChanged(()=>IsSignInDefault);
                    IsAddLicenseDefault = !isSignInDefault;
                }
            }
        }

        public bool AllowMultipleKeys { get; set; }

        public bool? DialogResult { get; set; }

        public Action CloseAction { get; private set; }

        /// <summary>
        /// Used when the caller has no window of its own to close. The lambda captures the dialog
        /// so the command handlers can close it.
        /// </summary>
        public static bool ShowDialog(XRLicense license, DateTime? expiration, MessageType message)
        {
            var dialog = new AddLicenseDialog();
            dialog.ViewModel.License = license;
            dialog.ViewModel.CloseAction = () => dialog.Close();
            dialog.ViewModel.SetMessage(expiration, message);

            // no need to assign the dialog result the user close the dialog
            dialog.ShowDialog();
            // DialogResult stays null when the user closes the window, which yields false.
            return dialog.ViewModel.DialogResult ?? default(bool);
        }

        internal static bool IsValidLicenseKeyInput(string text)
        {
            // One or more of 0-9, A-H, a-h or hyphen; "1A-fh" matches, while "" and "1AZ" do not.
            var regex = new System.Text.RegularExpressions.Regex(@"^[0-9A-Ha-h\-]+$");
            return regex.IsMatch(text);
        }

        public bool CanAddLicense
        {
            get { return !LicenseKey.IsNullOrEmpty(); }
            // The assigned value is ignored. Setting the property only raises a change
            // notification, and the getter recomputes from LicenseKey.
            set { OnPropertyChanged(()=>CanAddLicense);}
        }
        #region  Commands

        #region Sign In
        public RelayCommand SignIn
        {
            get
            {
                return signInCommand ?? (signInCommand = new RelayCommand(
                                                             param =>OnSignIn(),null));
            }
        }
        #endregion
        #region Add Command

        public RelayCommand AddLicense
        {
            get
            {
                // The second delegate gates the command on a non-empty LicenseKey.
                return addLicenseCommand ?? (addLicenseCommand = new RelayCommand(
                                                                     param => OnAddLicense(),
                                                                     param => CanAddLicense));
            }
        }
        #endregion
        #region Get Support
        public RelayCommand GetSupport
        {
            get
            {
                return getSupportCommand ?? (getSupportCommand=new RelayCommand(
                                                                   param=> OnGetSupportCommand()));
            }
        }
        #endregion
        #endregion

        #region Helpers

        protected void LoadKeys()
        {
            // Only the first key is shown. Credentials are looked up only when the license has at
            // least one key.
            if (license != null && license.Keys.Any())
            {
                var key = license.Keys.FirstOrDefault();
                if (key != null)
                {
                    LicenseKey = key.LicenseKey;
                }
                // Sets LicenseKey before UserName, so when credentials exist the sign-in button
                // ends up as the default.
                var creds = SubscriptionKey.GetCreds(license.Provider);
                if (creds != null)
                {
                    UserName = creds.UserName;
                    Secret = creds.Password.ToSecureString();
                }
            }
        }
        /// <summary>
        /// Install only Perpetual and Extended keys for the valid license installation
        /// </summary>
        protected bool InstallKey()
        {
            try
            {
                // Upper-cases the key before installing it, and the text box shows the result too.
                LicenseKey = LicenseKey.ToUpper();
                license.AddKey(LicenseKey);
                // Clears the text box after a successful install.
                FillKey(null);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure from AddKey, including an invalid key, becomes a message, and the
                // method returns false instead of throwing.
                Message = string.Format(Resources.InvalidKey, "Invalid Key") + "\r\n" + ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Install only subscription keys for updates
        /// </summary>
        protected async Task<bool> ValidateSubscription()
        {
            try
            {
                // The returned key is shown in the box. Any exception becomes the message, and
                // false tells OnSignIn to stay open.
                var testKey = await license.AddKey(UserName, Secret);
                FillKey(testKey);
                return true;
            }
            catch (Exception ex)
            {
                Message = ex.Message;
                return false;
            }
        }

        protected void FillKey(XRLicenseKey testKey)
        {
            // A null key or a key with an empty string clears the box.
            if (testKey == null || testKey.LicenseKey.IsNullOrEmpty())
            {
                LicenseKey = string.Empty;
            }
            else
            {
                LicenseKey = testKey.LicenseKey;
            }
        }

        private void SetMessage(DateTime? expiration, MessageType messageType)
        {
            string msg;
            switch (messageType)
            {
                case MessageType.TrialWarning:
                    msg = Resources.TrialWarning;
                    // Whole days left, counted down from now: an expiration 3.6 days away gives 3,
                    // a past date gives a negative count, and null gives 0.
                    var expires = expiration == null ? TimeSpan.FromDays(0) : (TimeSpan)(expiration.Value - DateTime.Now);
                    msg = string.Format(msg, expires.Days);
                    break;

                case MessageType.TrialExpired:
                    msg = Resources.TrialExpired;
                    break;

                case MessageType.SubscriptionStale:
                    msg = Resources.SubscriptionStale;
                    break;

                case MessageType.SubscriptionNotFound:
                    msg = Resources.SubscriptionNotFound;
                    break;

                default:
                    msg = String.Empty;
                    break;
            }
            Message = msg;
        }
        #endregion
        #region Command Handlers

        /// <summary>
        /// async void, so exceptions must not escape. ValidateSubscription catches them and reports
        /// through Message.
        /// </summary>
        private async void OnSignIn()
        {
            Message = string.Empty;
            // An empty name or missing secret is rejected before IsBusy is set or any network call
            // is made.
            if (string.IsNullOrEmpty(UserName) || Secret == null)
            {
                Message = Resources.IncorrectLogin;
                return;
            }
            IsBusy = true;
            var success = await ValidateSubscription();
            IsBusy = false;
            if (!success)
            {
                return;
            }
            DialogResult = true;
            CloseAction();
        }

        private void OnAddLicense()
        {
            // Short-circuit order keeps InstallKey from running on empty keys or keys of four
            // characters or fewer. For example, "AB-1" is rejected with no message.
            if (LicenseKey.IsNullOrEmpty() || LicenseKey.Length<=4 || !InstallKey())
            {
                return;
            }
            DialogResult = true;
            CloseAction();
        }

        private void OnGetSupportCommand()
        {
            try
            {
                // If the browser cannot be started, the error is shown in Message instead of being
                // thrown.
                System.Diagnostics.Process.Start("http://www.product-portal.example");
            }
            catch (Exception e)
            {
               Message = e.Message;
            }
        }
        #endregion
    }
}
