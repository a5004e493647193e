namespace DalsaBex.Meridian.Analysis.View
{
    using System;

    #region using

    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    #endregion

    /// <summary>
    /// Interaction logic for AnalyzePage.xaml
    /// </summary>
    [CLSCompliant(false)]
    public partial class AnalyzePage : Page
    {
        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="AnalyzePage"/> class.
        /// </summary>
        public AnalyzePage()
        {
            InitializeComponent();
        }
        #endregion

        #region Event handling

        /// <summary>
        /// Event handler for <see cref="FrameworkElement.Loaded"/>.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Scan_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the DataContextChanged event of the thisControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void thisControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the MouseUp event of the pbCloseDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void pbCloseDetails_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Marked handled so that the mouse-up does not bubble to parent elements.
            e.Handled = true;
        }

        /// <summary>
        /// Holds the height of the details row while it is collapsed, so it can be restored when
        /// the splitter is shown again.
        /// </summary>
        private GridLength gridLength;

        /// <summary>
        /// Handles the IsVisibleChanged event of the DetailsSplitter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void DetailsSplitter_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The splitter must sit directly in a Grid; otherwise there are no rows to resize and
            // nothing happens.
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

            // Showing the splitter restores the saved height, which is Auto if the splitter has
            // never been hidden.
            if ( DetailsSplitter.Visibility == Visibility.Visible )
            {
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
