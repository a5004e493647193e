namespace DalsaBex.Meridian.Analysis.View
{
    using System;

    #region using

    using Controls;
    using DataObjects;
    using ViewModel;
    using Logic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.Generic;
    using System.Reflection;
    using DalsaBex.WPFControls;

    #endregion

    /// <summary>
    /// Interaction logic for WorksheetsPage.xaml
    /// </summary>
    [CLSCompliant(false)]
    public partial class WorksheetsPage : Page
    {
        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="WorksheetsPage"/> class.
        /// </summary>
        public WorksheetsPage()
        {
            this.InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Returns null whenever the DataContext is not a WorksheetsPageViewModel.
        /// </summary>
        private WorksheetsPageViewModel ViewModel
        {
            get
            {
                return this.DataContext as WorksheetsPageViewModel;
            }
        }
        #region Event handling

        /// <summary>
        /// Handles the Loaded event of the pageStoryboards control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void pageStoryboards_Loaded(object sender, RoutedEventArgs e)
        {
            // Removes any earlier subscription before subscribing, so if the page loads again
            // each notice is still handled only once.
            this.ViewModel.ShowDialogNotice -= this.OnShowDialogNotice;
            this.ViewModel.ShowDialogNotice += this.OnShowDialogNotice;
            this.ViewModel.ShowModalDialogNotice -= this.OnShowModalDialogNotice;
            this.ViewModel.ShowModalDialogNotice += this.OnShowModalDialogNotice;
        }

        /// <summary>
        /// Called when [show dialog notice].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DalsaBex.Meridian.Analysis.Logic.NotificationEventArgs{System.Object}"/> instance containing the event data.</param>
        private void OnShowDialogNotice(object sender, NotificationEventArgs<object> e)
        {
            try
            {
	            // The name of the data's runtime type is used as the resource key, so every notice
	            // type needs a DataTemplate with exactly that key.
	            string theName = e.Data.GetType().Name;
                // If the resource is not a DataTemplate the cast throws InvalidCastException, and
                // that notice is dropped by the catch below.
                DependencyObject x = ( (DataTemplate) this.FindResource( theName ) ).LoadContent();
                UserControl uc = x as UserControl;
                if ( uc != null )
                {
                    // The template's root is bound to the notice data only when it is a
                    // UserControl.
                    uc.DataContext = e.Data;
                }

                // When the template's root is not a UserControl, null is passed here as the
                // content.
                this.DialogPresenter.Show(x as UserControl, e.Message);
            }
            catch ( InvalidCastException )
            {
                MethodBase.GetCurrentMethod();
            }
        }

        private void OnShowModalDialogNotice(object sender, NotificationEventArgs<object> e)
        {
            this.OnShowDialogNotice(sender, e);

            // Pumps the message loop until the dialog closes, so the caller is held here while the
            // UI keeps responding.
            while ( this.DialogPresenter.IsDialogVisible )
            {
                // Stops waiting once the dispatcher shuts down; otherwise the loop could never
                // end.
                if ( Dispatcher.HasShutdownFinished || Dispatcher.HasShutdownStarted )
                {
                    break;
                }

                App.DoEvents();
            }
        }

        #endregion

        #region Drag & Drop

        /// <summary>
        /// Handles the DragEnter event of the lbStoryboards control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DragEventArgs"/> instance containing the event data.</param>
        private void lbStoryboards_DragEnter(object sender, DragEventArgs e)
        {
            // Only a ProjectElement being dragged is accepted, and a drag whose source is the
            // listbox itself is refused.
            if ( !e.Data.GetDataPresent(typeof(ProjectElement) ) || sender == e.Source )
            {
                e.Effects = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Handles the Drop event of the lbStoryboards control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DragEventArgs"/> instance containing the event data.</param>
        private void lbStoryboards_Drop(object sender, DragEventArgs e)
        {
            if ( e.Data.GetDataPresent( typeof(ProjectElement) ) )
            {
                ProjectElement pe = e.Data.GetData( typeof(ProjectElement) ) as ProjectElement;
                // Walks up from the element under the pointer to find the ListBoxItem that was
                // dropped on.
                ListBoxItem item = VisualHelper.GetParent<ListBoxItem>((DependencyObject) e.OriginalSource);

                if ( item == null )
                {
                    // A drop on empty space, not on any item, starts a new worksheet holding just
                    // the dropped element.
                    this.ViewModel.OnCreateNewWorksheet(new List<ProjectElement> { pe } );
                    return;
                }

                // Maps the item's container back to its data; sb is null when that item is not a
                // Storyboard.
                Storyboard sb = this.lbStoryboards.ItemContainerGenerator.ItemFromContainer( item ) as Storyboard;
                this.ViewModel.AddElementsToStoryboard(sb, new List<ProjectElement>{ pe } );
            }
        }
        #endregion
    }
}
