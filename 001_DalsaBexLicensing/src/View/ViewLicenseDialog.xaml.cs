using DalsaBex.Licensing.ViewModel;

namespace DalsaBex.Licensing.View
{
    /// <summary>
    /// Interaction logic for ViewLicenseDialog.xaml
    /// </summary>
    public partial class ViewLicenseDialog
    {
        /// <summary>
        /// The window's XAML creates its own ViewLicenseViewModel, so ViewModel is never null right
        /// after InitializeComponent.
        /// </summary>
        public ViewLicenseDialog()
        {
            InitializeComponent();
        }

        public ViewLicenseViewModel ViewModel
        {
            get { return DataContext as ViewLicenseViewModel; }
            set { DataContext = value; }
        }
    }
}
