/*
 * View model for the read-only license window. The static ShowDialog builds the window, copies in
 * the license's key and picks a message from the first key's expiration when the license is a
 * trial. The GotoSupport and GotoProfile commands open web pages and report any launch failure
 * through Message.
 */
using System;
using System.Linq;
using DalsaBex.Licensing;
using DalsaBex.Licensing.Properties;
using DalsaBex.Licensing.View;

namespace DalsaBex.Licensing.ViewModel
{
    public class ViewLicenseViewModel : ViewModelBase
    {
        public enum MessageType
        {
            AddKey,
            TrialWarning,
            TrialExpired
        }
        private string message;
        private string licenseKey;
        private XRLicense theLicense;
        private RelayCommand gotoSupportCommand;
        private RelayCommand gotoProfileCommand;

        public ViewLicenseViewModel()
        {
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
                    OnPropertyChanged(()=> Message);
                }
            }
        }
        public static bool ShowDialog(XRLicense license, MessageType message = MessageType.AddKey)
        {
            // The nested initializer sets properties on the existing DataContext view model
            // instead of creating a new one. It needs the dialog to have an AddLicense-style
            // ViewLicenseViewModel already assigned.
            var dialog = new ViewLicenseDialog
            {
                ViewModel =
                {
                    theLicense = license,
                    LicenseKey = license.LicenseKey
                }
            };
            DateTime? expiration = null;
            // Only trial licenses with at least one key pass an expiration on. Otherwise it stays
            // null, and the message follows the passed type.
            var key = license.Keys.FirstOrDefault();
            if (license.IsTrial && key != null)
            {
                expiration = key.Expires;
            }
            dialog.ViewModel.SetMessage(expiration, message);
            return dialog.ShowDialog() ?? default(bool);
        }
        #region Commands
        #region Get Support
        public RelayCommand GotoSupport
        {
            get
            {
                return gotoSupportCommand ?? (gotoSupportCommand = new RelayCommand(
                    param => OnGotoSupport()));
            }
        }
        #endregion
        #region GotoProfile

        public RelayCommand GotoProfile
        {
            get
            {
                return gotoProfileCommand ?? (gotoProfileCommand = new RelayCommand(
                    param => OnGotoProfile()));
            }
        }
        #endregion
        #endregion
        private void SetMessage(DateTime? expiration, MessageType messageType)
        {
            // Any real expiration forces the trial warning and overrides the caller's type.
            // DateTime.MinValue counts as no date.
            if ((expiration != null) && expiration.Value != DateTime.MinValue)
            {
                messageType = MessageType.TrialWarning;
            }
            string msg;
            switch (messageType)
            {
                case MessageType.TrialWarning:
                    msg = Resources.TrialWarning;
                    // Whole days remaining: an expiration 10.7 days ahead shows 10, and a past
                    // date gives a negative count.
                    var expires = expiration == null ? TimeSpan.FromDays(0) : (TimeSpan)(expiration.Value - DateTime.Now);
                    msg = string.Format(msg, expires.Days);
                    break;

                case MessageType.TrialExpired:
                    msg = Resources.TrialExpired;
                    break;

                default:
                    msg = String.Empty;
                    break;
            }
            Message = msg;
        }
        #region Command Handlers

        /// <summary>
        /// Both handlers open a page in the default browser. Any launch exception becomes the
        /// dialog message.
        /// </summary>
        private void OnGotoSupport()
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.product-portal.example/Support");
            }
            catch (Exception e)
            {
                Message = e.Message;
            }
        }

        private void OnGotoProfile()
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.product-portal.example/Manage");
            }
            catch (Exception e)
            {
                Message = e.Message;
            }
        }
        #endregion
    }
}
