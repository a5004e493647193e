namespace DalsaBex.Meridian.Analysis.View
{
    using System;

    #region using

    using System.Windows;
    using System.Windows.Controls;
    using DalsaBex.Meridian.Analysis.Logic;
    using DalsaBex.Meridian.Analysis.ViewModel;

    #endregion

    /// <summary>
    /// Interaction logic for OutlinePage.xaml
    /// </summary>
    [CLSCompliant(false)]
    public partial class OutlinePage : Page
    {
        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="OutlinePage"/> class.
        /// </summary>
        public OutlinePage()
        {
            // Loads the markup first, so DetailsSplitter exists before its IsVisibleChanged
            // handler can run.
            InitializeComponent();
            DataContextChanged += OutlinePage_DataContextChanged;
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Handles the DataContextChanged event of the OutlinePage
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OutlinePage_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldViewModel = e.OldValue as OutlinePageViewModel;
            if (oldViewModel != null)
                oldViewModel.OutlineElementsVM.ShowDialogNotice -= OnShowDialogNotice;
            var viewModel = e.NewValue as OutlinePageViewModel;
            if (viewModel != null)
                viewModel.OutlineElementsVM.ShowDialogNotice += OnShowDialogNotice;
        }

        /// <summary>
        /// Shows the notice data in the dialog of the page, with the template named after the data
        /// type.
        /// </summary>
        private void OnShowDialogNotice(object sender, NotificationEventArgs<object> e)
        {
            var content = ((DataTemplate)FindResource(e.Data.GetType().Name)).LoadContent() as UserControl;
            if (content != null)
                content.DataContext = e.Data;
            DialogPresenter.Show(content, e.Message);
        }

        /// <summary>
        /// Event handler for <see cref="FrameworkElement.Loaded"/>.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Holds the height of the details row while it is collapsed, so it can be restored when
        /// the splitter is shown again.
        /// </summary>
        private GridLength gridLength;

        /// <summary>
        /// Collapses the row below the splitter when the splitter is hidden, and restores that
        /// row's saved height when the splitter is shown again.
        /// </summary>
        private void DetailsSplitter_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Grid grid = DetailsSplitter.Parent as Grid;

            if ( grid == null )
            {
                return;
            }

            int row = Grid.GetRow( DetailsSplitter );

            // Does nothing when the splitter sits in the last row, since there is no row below it.
            if ( row + 1 >= grid.RowDefinitions.Count )
            {
                return;
            }

            RowDefinition rd = grid.RowDefinitions[row + 1];

            if ( DetailsSplitter.Visibility == Visibility.Visible )
            {
                // If the splitter becomes visible before it was ever hidden, the default
                // GridLength (Auto) is applied here.
                rd.Height = gridLength;
            }
            else
            {
                // The height must be saved before it is set to zero; otherwise the restore would
                // bring back zero.
                gridLength = rd.Height;
                rd.Height = new GridLength( 0 );
            }
        }

        #endregion
    }
}
