/*
 * Binds a table layout manager to the first DataGrid under the parent Grid and applies or saves
 * column layouts for it. On load the grid is found and handed to m_tableLayoutMgr, and then the
 * view model's SelectedLayout is assigned again so that anything that reacts to it runs with the
 * grid known. A PropertyChanged subscription follows the DataContext from one view model to the
 * next. When IsLayoutPropsVisible turns false, the selected layout is applied. The save button
 * stores the grid's current layout in the CurrentLayout dependency property.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using DalsaBex.Meridian.Analysis.ViewModel;
using DalsaBex.WPFControls;

namespace DalsaBex.Meridian.Analysis.View
{
    /// <summary>
    /// Interaction logic for GridLayoutSelector.xaml
    /// </summary>
    public partial class GridLayoutSelector
    {
        #region Constructors

        public GridLayoutSelector()
        {
            InitializeComponent();

            pbSaveLayout.Click += pbSaveLayout_Click;

            // The PropertyChanged subscription in ViewModelPropertyChanged depends on this
            // handler, because it is attached only when the DataContext changes.
            DataContextChanged += UserControlDataContextChangedEventHandler;
        }

        #endregion Constructors

        #region External Properties

        /// <summary>
        /// The default is null. Validation accepts only null or a TableLayout, so coercion with an
        /// as-cast receives only those two and hands them on unchanged.
        /// </summary>
        public static readonly DependencyProperty CurrentLayoutProperty =
            DependencyProperty.Register("CurrentLayout", typeof(TableLayout), typeof(GridLayoutSelector),
                                        new PropertyMetadata(null,
                                                             new PropertyChangedCallback(CurrentLayoutChanged),
                                                             new CoerceValueCallback(CurrentLayoutCoerceValue)),
                                        new ValidateValueCallback(CurrentLayoutValidate));

        [Description("Get or set the Current Grid Layout")]
        [Category("Common Properties")]
        public TableLayout CurrentLayout
        {
            get { return (TableLayout) GetValue(CurrentLayoutProperty); }
            set
            {
                SetValue(CurrentLayoutProperty, value);
            }
        }

        /// <summary>
        /// Null when the DataContext is missing or of another type, so every caller checks for null
        /// first.
        /// </summary>
        protected GridLayoutSelectorViewModel ViewModel
        {
            get { return DataContext as GridLayoutSelectorViewModel; }
        }

        #endregion External Properties

        #region Event Callbacks

        private static void CurrentLayoutChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            Console.WriteLine(e.OldValue + @" " + e.NewValue);
        }

        private static object CurrentLayoutCoerceValue(DependencyObject obj, object o)
        {
            return o as TableLayout;
        }

        private static bool CurrentLayoutValidate(object value)
        {
            return (value == null) | (value is TableLayout);
        }

        #endregion Event Callbacks

        #region Private Methods

        /// <summary>
        /// Any exception from the manager is caught and not rethrown, so a layout that cannot be
        /// applied leaves the caller running.
        /// </summary>
        private void ApplyLayout()
        {
            try
            {
                if (ViewModel != null)
                {
                    m_tableLayoutMgr.ApplyLayout(ViewModel.SelectedLayout);
                }
            }
            catch (Exception)
            {
                MethodBase.GetCurrentMethod();
            }
        }

        private void UserControl_LayoutUpdated(object sender, EventArgs e)
        {
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // A DataGrid that is already bound means an earlier Loaded succeeded. If FindChild
            // returned null, DataGrid stays null and the next Loaded searches again.
            if (m_tableLayoutMgr.DataGrid != null)
                return;

            var dataGrid =
                VisualHelper.FindChild<DataGrid>(VisualHelper.GetParent<Grid>(this), null);

            m_tableLayoutMgr.DataGrid = dataGrid;

            if ((ViewModel == null) || (ViewModel.SelectedLayout == null))
                return;

            // Setting null and then the same layout makes two real value changes, so code that
            // reacts to SelectedLayout changes runs again now that the grid is set.
            var selectedLayout = ViewModel.SelectedLayout;
            ViewModel.SelectedLayout = null;
            ViewModel.SelectedLayout = selectedLayout;
       }

        private void UserControlDataContextChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Each data context change moves the subscription from the old view model to the new one.
            var oldViewModel = e.OldValue as GridLayoutSelectorViewModel;
            if (oldViewModel != null)
            {
                oldViewModel.PropertyChanged -= ViewModelPropertyChanged;
            }

            if (ViewModel != null)
            {
                // Removing before adding keeps the handler attached exactly once, even if this
                // view model already had it.
                ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                ViewModel.PropertyChanged += ViewModelPropertyChanged;
            }
        }

        #endregion Private Methods

        #region Event Handling

        void pbSaveLayout_Click(object sender, RoutedEventArgs e)
        {
            TableLayout savedLayout = null;
            try
            {
                // On an exception savedLayout stays null, so CurrentLayout is then set to null.
                savedLayout = m_tableLayoutMgr.SaveLayout(null);
            }
            catch (Exception)
            {
                MethodBase.GetCurrentMethod();
            }

            CurrentLayout = savedLayout;
        }

        void pbSelectColumns_Click(object sender, RoutedEventArgs e)
        {
        }

        // ReSharper disable once UnusedParameter.Local
        void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;


            if ((propertyName == "IsLayoutPropsVisible"))
            {
                // Only the change to false applies the layout. Becoming visible does nothing here.
                if (ViewModel.IsLayoutPropsVisible == false)
                {
                    ApplyLayout();
                }
            }
        }

        #endregion Event Handling
    }
}
