namespace DalsaBex.Meridian.Analysis.View
{
    using System;

    #region using

    using System.Windows;
    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for ProjectPage.xaml
    /// </summary>
    [CLSCompliant(false)]
    public partial class ProjectPage : Page
    {

        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectPage"/> class.
        /// </summary>
        public ProjectPage()
        {
            // Loads ProjectPage.xaml: a DockPanel whose content grid fills all the space left
            // over.
            InitializeComponent();
        }

        #endregion
    }
}
