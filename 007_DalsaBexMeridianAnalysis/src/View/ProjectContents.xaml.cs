/// <summary>
/// Interaktionslogik für ProjectContents.xaml
/// </summary>
namespace DalsaBex.Meridian.Analysis.View
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using Logic;

    public partial class ProjectContents : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectContents"/> class.
        /// </summary>
        public ProjectContents()
        {
            // Loads the markup first, so the listbox lbFiles exists before any drag event can
            // arrive.
            this.InitializeComponent();
            // Without AllowDrop the control never receives drag events, so none of the handlers
            // below would run.
            this.AllowDrop = true;
            // The Preview (tunnelling) events are used so this control sees the drag before child
            // elements such as the listbox can handle it.
            this.PreviewDragEnter += this.PreviewDragEnterEventHandler;
            this.PreviewDrop += this.PreviewDropEventHandler;
            this.PreviewDragOver += this.PreviewDragOverEventHandler;
        }

        #region Implementation of IDragDrop

        /// <summary>
        /// Drags the check.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.DragEventArgs"/> instance containing the event data.</param>
        protected void DragDropCheck(DragEventArgs e)
        {
            // Only a file list from the shell is accepted; for any other data Effects keeps
            // whatever value it arrived with.
            if ( e.Data.GetDataPresent( DataFormats.FileDrop ) )
            {
                e.Effects = DragDropEffects.All;
            }

            // Marked handled in every case, so child elements never get their own chance to react
            // to the drag.
            e.Handled = true;
        }

        /// <summary>
        /// Does the drag drop.
        /// </summary>
        /// <param name="de">The <see cref="System.Windows.DragEventArgs"/> instance containing the event data.</param>
        protected void DoDragDrop(DragEventArgs de)
        {
            // Data is available or now project is open?
            if ( !de.Data.GetDataPresent( DataFormats.FileDrop ) || !App.Current.IsProjectOpen )
            {
                // Nothing is imported when no project is open, and such a drop is left unhandled.
                return;
            }

            // Files that Project.CanImportFile rejects are silently skipped, so the array passed
            // on may be empty.
            IEnumerable<string> candidates = ( (string[]) ( de.Data.GetData( DataFormats.FileDrop ) ) ).Where( Project.CanImportFile );
            // Holding Ctrl while dropping imports the files as amendments; without it they are
            // imported as documents.
            ProjectDataFileType importType = ( de.KeyStates & DragDropKeyStates.ControlKey ) == DragDropKeyStates.ControlKey
                                                 ? ProjectDataFileType.Amendment
                                                 : ProjectDataFileType.Document;
            App.Current.Project.ImportFile( candidates.ToArray(), importType );
            de.Handled = true;
        }
        #endregion

        #region implementation of IView


        private void PreviewDragEnterEventHandler(object sender, DragEventArgs e)
        {
            this.DragDropCheck( e );
        }

        private void PreviewDropEventHandler(object sender, DragEventArgs e)
        {
            this.DoDragDrop( e );
        }

        private void PreviewDragOverEventHandler(object sender, DragEventArgs e)
        {
            this.DragDropCheck( e );
        }

        #endregion
    }
}
