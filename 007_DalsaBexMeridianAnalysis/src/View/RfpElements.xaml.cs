/*
 * Code-behind for the RFP elements grid. When the view model, its Elements or the project
 * attributes change, it rebuilds the grid's attribute and reference-by columns and reapplies the
 * selected layout. After that, every grid layout pass copies pixel column widths and display order
 * back into the layout. Selected rows can be dragged out once the mouse passes the system drag
 * distance, and most other drops run the view model's AddNew. View model notices open as dialogs
 * built from templates keyed by the data's type name, and the caret of a focused text box is
 * mirrored into the view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.ViewModel;
using ListSortDirection = System.ComponentModel.ListSortDirection;

namespace DalsaBex.Meridian.Analysis.View
{
    /// <summary>
    /// Interaction logic for RfpElements.xaml
    /// </summary>
    public partial class RfpElements
    {
        #region Constructors

        public RfpElements()
        {
            InitializeComponent();

            // Drag and drop use bubbling events on the grid itself, so they fire only after its
            // child elements have seen them.
            dgElements.AllowDrop = true;
            dgElements.DragEnter += RfpElements_DragEnter;
            dgElements.DragOver += RfpElements_DragOver;
            dgElements.Drop += RfpElements_Drop;

            // Mouse down records the start point, MouseMove decides whether a drag begins, and
            // mouse up clears the flag that blocks a second drag.
            dgElements.PreviewMouseLeftButtonDown += RfpElementsPreviewMouseLeftButtonDown;
            dgElements.MouseMove += RfpElementsMouseMove;
            dgElements.PreviewMouseLeftButtonUp += RfpElementsPreviewMouseLeftButtonUpEventHandler;
        }

        #endregion Constructors

        #region Properties

        private RfpElementsViewModel ViewModel
        {
            get { return DataContext as RfpElementsViewModel; }
        }

        #endregion Properties

        #region Private Methods

        private void UpdateTableExtendedColumns()
        {
            if ((ViewModel == null) || (ViewModel.Elements == null))
            {
                return;
            }

            //avoid recursive handler call while adding new columns
            dgElements.LayoutUpdated -= OnDataGridLayoutUpdatedEventHandler;
            // Only the attributes of RFP elements get their own column.
            Analysis.Controls.TableLayoutManager.GenerateAttributeColumns(dgElements,
                                                                 App.Current.Project.Attributes.Where(
                                                                     t =>
                                                                     t.Category == DataTypeCategory.RfpElement));
            // Reference-by columns are built from the project that owns Elements.
            Analysis.Controls.TableLayoutManager.GenerateReferenceByColumns(dgElements, ViewModel.Elements.Project);
            // Runs SelectLayout again with the already selected layout, so it also covers the
            // columns just generated.
            ViewModel.GridLayoutSelector.SelectLayout.Execute(ViewModel.GridLayoutSelector.SelectedLayout);
            // LayoutUpdated is subscribed only here, so width tracking starts after the first
            // column generation.
            dgElements.LayoutUpdated += OnDataGridLayoutUpdatedEventHandler;
        }

        #endregion Private Methods

        #region Event Handling

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void thisControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldViewModel = e.OldValue as RfpElementsViewModel;
            if (oldViewModel != null)
            {
                oldViewModel.ShowDialogNotice -= OnShowDialogNotice;
                oldViewModel.PropertyChanged -= RfpElements_PropertyChanged;
            }
            // The new value is cast directly, so a DataContext of another non-null type throws
            // here.
            if (e.NewValue != null)
            {
                var viewModel = (RfpElementsViewModel) e.NewValue;
                viewModel.ShowDialogNotice += OnShowDialogNotice;
                viewModel.PropertyChanged += RfpElements_PropertyChanged;

                // Any earlier subscription is removed first, so the columns are rebuilt once for
                // one attribute change.
                App.Current.Project.Attributes.CollectionChanged -= ProjectAttributesCollectionChangedEventHandler;
                // The attributes subscription is never removed on a later change, so it remains
                // for the life of the project's collection.
                App.Current.Project.Attributes.CollectionChanged += ProjectAttributesCollectionChangedEventHandler;
            }
        }

        private void ProjectAttributesCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateTableExtendedColumns();
        }

        private void pbCloseDetails_MouseUp(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            // Index -1 clears the grid's selection, and Handled keeps the mouse-up from routing
            // further.
            dgElements.SelectedIndex = -1;
        }

        private void OnShowDialogNotice(object sender, NotificationEventArgs<object> e)
        {

            try
            {
                // The resource key is the data's runtime type name: data of type Foo loads the
                // resource keyed "Foo". A resource that is not a DataTemplate throws
                // InvalidCastException, which is caught, so no dialog opens.
                var controlId = e.Data.GetType().Name;
                var o = ((DataTemplate) FindResource(controlId)).LoadContent();
                (o as UserControl).DataContext = e.Data;
                DialogPresenter.Show(o as UserControl, e.Message);
            }
            catch (InvalidCastException)
            {
                MethodBase.GetCurrentMethod();
            }
        }

        private void dgElements_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateTableExtendedColumns();
        }

        private void RfpElements_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;


            // Only a change of Elements rebuilds the columns. Other properties are ignored.
            if ((propertyName == "Elements"))
            {
                UpdateTableExtendedColumns();
            }

            
        }

        private void SearchForTextKeyUpHandler(object sender, KeyEventArgs e)
        {
            Key key = e.Key;
            switch (key)
            {
                // The search text reaches the view model only when Return is pressed, not on each
                // keystroke.
                case Key.Return:
                    ViewModel.SearchText = SearchForTextBox.Text;
                    break;
            }
        }

        #region DragDrop

        /// <summary>
        /// The press position relative to the root element, compared with later mouse positions.
        /// </summary>
        private Point _ptDragStart;
        /// <summary>
        /// True after a drag has run. It blocks any new drag until the left button is released.
        /// </summary>
        private bool _isDragDrop;

        void RfpElementsPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _ptDragStart = e.GetPosition(null);
        }

        void RfpElementsPreviewMouseLeftButtonUpEventHandler(object sender, MouseButtonEventArgs e)
        {
            _isDragDrop = false;
        }

        void RfpElementsMouseMove(object sender, MouseEventArgs e)
        {
            // A move that starts on a Thumb, such as a column resize gripper, must not start a row
            // drag.
            if ((e.OriginalSource is Thumb) || _isDragDrop )
            {
                return;
            }

            Vector diff;
            Point ptCurrent = e.GetPosition(null);

            // With a threshold of 4 on both axes, a move from (100,100) to (103,108) gives diff
            // (-3,-8). Since |-8| > 4, a drag starts.
            diff = _ptDragStart - ptCurrent;

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if ((Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance) ||
                    (Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance))
                {
                    // The pending cell edit is committed and edit mode is then left, so the drag
                    // does not start with a cell still in editing.
                    dgElements.CommitEdit();
                    dgElements.CancelEdit();

                        // DoDragDrop blocks until the drop ends, so the flag is set only
                        // afterwards and holds until mouse up.
                        DragDrop.DoDragDrop(dgElements, ViewModel.SelectedViewModels, DragDropEffects.Copy);
                        _isDragDrop = true;
                }
            }
        }

        void RfpElements_DragEnter(object sender, DragEventArgs e)
        {
                e.Effects = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
            
            e.Handled = true;
        }

        void RfpElements_DragOver(object sender, DragEventArgs e)
        {
            // Effects become None for ProjectElement data or when the grid itself raised the
            // event. Otherwise the effect from DragEnter stands.
            if (e.Data.GetDataPresent(typeof(ProjectElement)) || sender == e.Source)
            {
                e.Effects = DragDropEffects.None;
            }
        }

        void RfpElements_Drop(object sender, DragEventArgs e)
        {
            // Drops of RfpElement sequences or ProjectElement data do nothing here. Any other data
            // adds a new element through AddNew with -1.
            if ((e.Data.GetDataPresent(typeof (IEnumerable<RfpElement>))) ||
                (e.Data.GetDataPresent(typeof (ProjectElement))))
            {

            }
            else
            {
                var rfpElementsViewModel = DataContext as RfpElementsViewModel;
                if (rfpElementsViewModel == null)
                {
                    return;
                }

                rfpElementsViewModel.AddNew.Execute(-1);
            }
        }

        #endregion DragDrop

        private void OnDataGridLayoutUpdatedEventHandler(object sender, EventArgs e)
        {
            if ((ViewModel == null) || (ViewModel.Elements == null))
            {
                return;
            }
            foreach (var column in dgElements.Columns)
            {
                try
                {
                    // SortMemberPath is the key into the layout's ColumnDispaly, and columns
                    // without an entry are skipped.
                    if (ViewModel.GridLayoutSelector.SelectedLayout.ColumnDispaly.Contains(column.SortMemberPath) == false)
                    {
                        continue;
                    }

                    var colDisplay = ViewModel.GridLayoutSelector.SelectedLayout.ColumnDispaly[column.SortMemberPath];

                    // Auto and star widths are not copied. Only pixel widths are kept.
                    if ((colDisplay == null) || (column.Width.UnitType != DataGridLengthUnitType.Pixel))
                    {
                        continue;
                    }

                    // A width of 120.7 px is stored as 120 by the int cast.
                    colDisplay.Width = (int)column.Width.Value;
                    colDisplay.DisplayIndex = column.DisplayIndex;
                }
                catch (NullReferenceException)
                {
                }
            }
        }

        #endregion Event Handling

        #region TextEditor caret position tracking

        private void TextTextBoxOnGotFocusEventHandler(object sender, RoutedEventArgs e)
        {
            var tb = sender as TextBox;
            if (tb != null)
            {
                // SelectionChanged is subscribed only while the box has focus, so only the focused
                // editor updates the caret index.
                tb.SelectionChanged += textTextBoxSelectionChangedEventHandler;
            }
        }

        private void TextTextBoxOnLostFocusEventHandler(object sender, RoutedEventArgs e)
        {
            var tb = sender as TextBox;
            if (tb != null)
            {
                tb.SelectionChanged -= textTextBoxSelectionChangedEventHandler;
                // After focus leaves, the view model's caret index reads 0.
                ViewModel.EditingTextCaretIndex = 0;
            }
        }

        private void textTextBoxSelectionChangedEventHandler(object sender, RoutedEventArgs e)
        {
            // Every selection or caret move writes the new CaretIndex into the view model.
            ViewModel.EditingTextCaretIndex = ((TextBox)sender).CaretIndex;
        }

        #endregion
    }
}
