namespace DalsaBex.Meridian.Analysis.View
{
    using Logic;
    using System.Windows;
    using System.Windows.Controls;

    public partial class ReportsPage : Page
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportsPage"/> class.
        /// </summary>
        public ReportsPage()
        {
            // Builds the page from ReportsPage.xaml, which defines only an empty grid.
            this.InitializeComponent();
        }
    }
}
