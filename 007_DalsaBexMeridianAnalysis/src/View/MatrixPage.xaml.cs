namespace DalsaBex.Meridian.Analysis.View
{
    using System;

    #region using

    using System.Windows;
    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for MatrixPage.xaml
    /// </summary>
    [CLSCompliant(false)]
    public partial class MatrixPage : Page
    {
        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="MatrixPage"/> class.
        /// </summary>
        public MatrixPage()
        {
            // Loads MatrixPage.xaml: outline and element panes separated by a splitter the user
            // can drag.
            InitializeComponent();
        }

        #endregion
    }
}
