/// <summary>
/// Summary description for ProgressPage.
/// </summary>
namespace DalsaBex.Meridian.Analysis.View
{
    using Logic;
    using System.Windows;
    using System.Windows.Controls;

    public partial class ProgressPage : Page
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressPage"/> class.
        /// </summary>
        public ProgressPage()
        {
            // Builds the page from ProgressPage.xaml, which defines only an empty grid, so nothing
            // else needs setting up here.
            this.InitializeComponent();
        }
    }
}
