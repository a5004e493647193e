/*
 * Code-behind for the add-license window. It filters key text as it is typed or pasted and keeps
 * the password box and the view model's Secret in step. It reaches the view model only through
 * DataContext, so each handler relies on that being an AddLicenseViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DalsaBex.Licensing.ViewModel;

namespace DalsaBex.Licensing.View
{
    /// <summary>
    /// Interaction logic for AddLicenseDialog.xaml
    /// </summary>
    public partial class AddLicenseDialog
    {
        public AddLicenseDialog()
        {
            InitializeComponent();
            InitializeData();
        }

        /// <summary>
        /// PasswordBox.Password is not a bindable dependency property, so any Secret already on the
        /// DataContext is copied in by hand. This must run after InitializeComponent.
        /// </summary>
        private void InitializeData()
        {
            if (ViewModel != null && ViewModel.Secret != null)
            {
                PasswordControl.Password = ViewModel.Secret.ToUnsecureString();
            }
        }

        public AddLicenseViewModel ViewModel
        {
            get { return DataContext as AddLicenseViewModel; }
            set { DataContext = value; }
        }

        private void PreviewLicenseKeyInput(object sender, TextCompositionEventArgs e)
        {
            // Setting Handled drops the typed text, so only 0-9, A-H, a-h and hyphens reach the
            // box.
            e.Handled = !AddLicenseViewModel.IsValidLicenseKeyInput(e.Text);
            ViewModel.IsAddLicenseDefault = true;
        }

        /// <summary>
        /// Pasted text must match as a whole: "12-ab" is accepted, while "12-AZ" or non-text data
        /// cancels the paste.
        /// </summary>
        private void LicensKeyPasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof (string)))
            {
                ViewModel.IsAddLicenseDefault = true;
                if (!AddLicenseViewModel.IsValidLicenseKeyInput((string) e.DataObject.GetData(typeof (string))))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        private void PasswordBoxPasswordChangedEventHandler(object sender, System.Windows.RoutedEventArgs e)
        {
            if ((ViewModel != null))
            {
                // Does the reverse of InitializeData, pushing every password edit to the view
                // model.
                ViewModel.Secret = ((PasswordBox) sender).SecurePassword;
            }
        }
    }
}
