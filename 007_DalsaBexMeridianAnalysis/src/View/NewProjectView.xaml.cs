/*
 * Lets files be dragged onto the new project view. Drag enter and drag over mark file drops as
 * accepted. A drop adds each file that Project.CanImportFile accepts to the view model's
 * SourceFiles.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.ViewModel;

namespace DalsaBex.Meridian.Analysis.View
{
    /// <summary>
    /// Interaction logic for NewProjectView.xaml
    /// </summary>
    public partial class NewProjectView
    {
        #region Constructors

        public NewProjectView()
        {
            InitializeComponent();
            // Preview (tunnelling) events reach this view before its child controls, so inner
            // controls cannot refuse the file drop first.
            PreviewDragEnter += PreviewDragEnterEventHandler;
            PreviewDrop += PreviewDropEventHandler;
            PreviewDragOver += PreviewDragOverEventHandler;
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Non-file data keeps the effects WPF already set. Handled is always set, so the drag
        /// events stop routing at this view.
        /// </summary>
        protected void DragDropCheck(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effects = DragDropEffects.All;
            }
            e.Handled = true;
        }

        /// <summary>
        /// DataContext must be a NewProjectViewModel: any other type fails the cast, and null fails
        /// at SourceFiles. A drop without file data returns before that.
        /// </summary>
        protected void DoDragDrop(DragEventArgs e)
        {
            var files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null)
            {
                return;
            }

            foreach (var file in files.Where(Project.CanImportFile))
            {
                ((NewProjectViewModel) DataContext).SourceFiles.Add(new FileInfoViewModel(file));
            }
        }

        #endregion Private Methods

        #region Event Handling

        private void PreviewDragEnterEventHandler(object sender, DragEventArgs e)
        {
            DragDropCheck(e);
        }

        private void PreviewDropEventHandler(object sender, DragEventArgs e)
        {
            DoDragDrop(e);
        }

        private void PreviewDragOverEventHandler(object sender, DragEventArgs e)
        {
            DragDropCheck(e);
        }

        #endregion Event Handling
    }
}
