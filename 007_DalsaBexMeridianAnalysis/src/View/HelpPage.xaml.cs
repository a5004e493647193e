namespace DalsaBex.Meridian.Analysis.View
{
    using System;

    #region [using]

    using System.Windows;
    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for HelpPage.xaml
    /// </summary>
    [CLSCompliant(false)]
    public partial class HelpPage : Page
    {
        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="HelpPage"/> class.
        /// </summary>
        public HelpPage()
        {
            // Loads HelpPage.xaml, so the image and text elements are created empty and are filled
            // in elsewhere.
            InitializeComponent();
        }

        #endregion

    }
}
