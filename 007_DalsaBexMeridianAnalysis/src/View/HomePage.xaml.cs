namespace DalsaBex.Meridian.Analysis.View
{
    using System;

    #region using

    using System.Windows;
    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for HomePage.xaml
    /// </summary>
    [CLSCompliant(false)]
    public partial class HomePage : Page
    {
        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="HomePage"/> class.
        /// </summary>
        public HomePage()
        {
            // Loads HomePage.xaml: a header row sized to the logo, with the content row taking the
            // rest.
            InitializeComponent();
        }

        #endregion
    }
}
