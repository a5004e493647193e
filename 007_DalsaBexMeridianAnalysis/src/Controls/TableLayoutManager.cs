/*
 * A WPF control that keeps a DataGrid's column order, visibility and width, and the filter and
 * sort text of the grid's filter controller, in step with a TableLayout object. Assigning the
 * DataGrid property finds the grid's filter controller and subscribes to it. When filtering
 * finishes, the controller's text is copied back into the selected layout and the item count is
 * refreshed; changes in the shared default view also refresh the count. Each change of
 * SelectedLayout runs ApplyLayout, which writes the filter and sort text first and then the column
 * settings. SaveLayout takes a snapshot of the grid, and the static methods build attribute,
 * reference and referenced-by columns, replacing any column that has the same SortMemberPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using DalsaBex.Data;
using DalsaBex.Data.Filters;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.WPFControls;
using ListSortDirection = System.ComponentModel.ListSortDirection;

namespace DalsaBex.Meridian.Analysis.Controls
{
    /// <summary>
    /// The static constructor overrides DefaultStyleKey, so the control's look comes from a theme
    /// style keyed to this type.
    /// </summary>
    public class TableLayoutManager: Control
    {
        #region constants

        /// <summary>
        /// Prefix of the SortMemberPath of every referenced-by column. GenerateReferenceByColumns
        /// removes every column whose path starts with this text before it rebuilds them.
        /// </summary>
        internal const string REFCOLUMNBASE = "ReferencedBy";
        /// <summary>
        /// Appended to an element type name to form the SortMemberPath of a reference column; for
        /// example, type "Pump" gives "Pump References".
        /// </summary>
        internal const string RefColumnSuffix = " References";
        #endregion

        #region member
        /// <summary>
        /// Set only by the DataGrid setter. It stays null until a grid that has a controller is
        /// assigned, which is why most members check it first.
        /// </summary>
        private IFilterController filterController = null;
        #endregion

        #region Declaration Section

        #region Properties

        /// <summary>
        /// Gets or sets <see cref="DataGridName"/> the <see cref="string"/> name of the datafrid to manage.
        /// </summary>
        public string DataGridName
        {
            get { return (string)GetValue(DataGridNameProperty); }
            set { SetValue(DataGridNameProperty, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="DataGrid"/> the DataGrid to manage the layout.
        /// </summary>
        public DataGrid DataGrid
        {
            get { return (DataGrid)GetValue(DataGridProperty); }
            // WPF bindings and XAML call SetValue directly and skip this CLR wrapper. The
            // controller hookup below therefore runs only when the property is assigned in code.
            set
            {
                SetValue(DataGridProperty, value);
                if (value != null)
                {
                    // Finds the filter controller attached to the grid, if there is one. Filtering
                    // and item counting only work once this is non-null.
                    filterController = DataGrid.GetDataGridFilterController();
                    if (filterController != null)
                    {
                        filterController.FilteringFinished += FilterControllerFilteringFinishedHandler;
                        // The default view of a source is shared, so this is the same view
                        // UpdateItemCount reads. Adding or removing rows therefore refreshes the
                        // count text.
                        CollectionViewSource.GetDefaultView(filterController.ItemsSource).CollectionChanged += (pSender, pEventArgs) => UpdateItemCount();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets <see cref="SelectedLayout"/> the layout applied to the DataGrid.
        /// </summary>
        public TableLayout SelectedLayout
        {
            get { return (TableLayout)GetValue(SelectedLayoutProperty); }
            set { SetValue(SelectedLayoutProperty, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="ItemCountText"/> the string to show the items count.
        /// </summary>
        public string ItemCountText
        {
            get { return (string)GetValue(ItemCountTextProperty); }
            set
            {
                // The old text is captured before SetValue so the change event built below carries
                // both values.
                var oldValue = ItemCountText;
                SetValue(ItemCountTextProperty, value);
                OnPropertyChanged(new DependencyPropertyChangedEventArgs(ItemCountTextProperty, oldValue, value));
            }
        }

        #endregion

        #region Fields

        public static readonly DependencyProperty DataGridNameProperty = DependencyProperty.Register("DataGridName", typeof(string), typeof(TableLayoutManager), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// No default value or change callback is registered, so the property starts as null and
        /// only the CLR setter wires up the filter controller.
        /// </summary>
        public static readonly DependencyProperty DataGridProperty = DependencyProperty.Register("DataGrid", typeof(DataGrid), typeof(TableLayoutManager), new UIPropertyMetadata());

        public static readonly DependencyProperty SelectedLayoutProperty = DependencyProperty.Register("SelectedLayout", typeof(TableLayout), typeof(TableLayoutManager), new UIPropertyMetadata(null));

        public static readonly DependencyProperty ItemCountTextProperty = DependencyProperty.Register("ItemCountText", typeof(string), typeof(TableLayoutManager), new PropertyMetadata(""));
        #endregion

        #endregion

        #region Class Constructors

        static TableLayoutManager()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TableLayoutManager), new FrameworkPropertyMetadata(typeof(TableLayoutManager)));
        }

        public TableLayoutManager()
        {
            // Watching the property through its descriptor catches every change, including ones
            // made by bindings, unlike a CLR setter. Each change reapplies the new layout.
            DependencyPropertyDescriptor.FromProperty(SelectedLayoutProperty, typeof(TableLayoutManager)).AddValueChanged(this, OnSelectedLayoutPropertyChanged);
        }
        #endregion

        #region Events and Delegates

        #endregion

        #region Methods

        /// <summary>
        /// A null layout is ignored. The filter controller gets the layout filter plus an optional
        /// sort clause; for example, filter F, column Name and direction Ascending give "F AND
        /// (Name SORT Ascending)", and an empty filter gives just "(Name SORT Ascending)". The
        /// column settings are applied even when there is no controller.
        /// </summary>
        internal void ApplyLayout(TableLayout layout)
        {
            if (layout == null)
                return;

            if (filterController != null)
            {
                filterController.FilterText = layout.Filter;
                if (!string.IsNullOrEmpty(layout.SortColumn))
                {
                    var sortSettings = string.Format("({0} SORT {1})", layout.SortColumn, layout.SortDirection);
                    if (!string.IsNullOrEmpty(layout.Filter))
                    {
                        sortSettings = " AND " + sortSettings;
                    }
                    filterController.FilterText += sortSettings;
                }
            }

            SetColumnDisplay(layout);
        }

        /// <summary>
        /// Needs a non-null DataGrid, because the snapshot walks its columns. The layout takes the
        /// given name only when it is non-empty. The result is returned to the caller and is not
        /// stored on this manager.
        /// </summary>
        internal TableLayout SaveLayout(string strLayoutName)
        {
            var layout = GetCurrentLayout();
            if (string.IsNullOrEmpty(strLayoutName))
                strLayoutName = DisplayStrings.DefaultString;
            else
                layout.Name = strLayoutName;
            return layout;
        }

        /// <summary>
        /// Changes only visibility, matching definitions to columns by SortMemberPath without
        /// regard to case. Definitions with no matching column are skipped, and columns not named
        /// in the layout keep their current state.
        /// </summary>
        internal void UpdateColumnDisplay(TableLayout layout)
        {
            if (DataGrid == null || layout == null)
                return;

            foreach (var columnDef in layout.ColumnDispaly)
            {
                var column = DataGrid.Columns.FirstOrDefault(c => string.Compare(c.SortMemberPath, columnDef.Property, StringComparison.OrdinalIgnoreCase) == 0);
                if (column != null)
                {
                    column.Visibility = columnDef.Visible ? Visibility.Visible : Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Needs a non-null filter controller whose items source has a ListCollectionView as its
        /// default view; otherwise the cast or the dereference throws. One is subtracted when the
        /// view can add new items. For example, with 50 source rows, 11 view entries and CanAddNew
        /// true, the format gets 10 and 50, and 10 is returned.
        /// </summary>
        internal int UpdateItemCount()
        {
            var view = (ListCollectionView)CollectionViewSource.GetDefaultView(filterController.ItemsSource);
            var itemCount = view.CanAddNew ? view.Count - 1 : view.Count;
            ItemCountText = String.Format(DisplayStrings.ItemCountTextFormat, itemCount, view.SourceCollection.Count());
            return itemCount;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A layout with no column definitions leaves the grid untouched. Each column is first made
        /// visible if this is the default layout and hidden otherwise, and a matching definition
        /// then overrides that. Columns with no definition are appended to the layout with their
        /// current state, so the layout object changes here. Setting a DisplayIndex makes the
        /// DataGrid shift other columns, so the final order depends on the order in which columns
        /// are processed.
        /// </summary>
        private void SetColumnDisplay(TableLayout layout)
        {
            if (DataGrid == null || layout.ColumnDispaly == null || layout.ColumnDispaly.Count == 0)
                return;

            foreach (var column in DataGrid.Columns)
            {
                column.Visibility = layout.Name == DisplayStrings.DefaultString ? Visibility.Visible : Visibility.Hidden;
                String viewkey = column.SortMemberPath;
                var colDef = layout. ColumnDispaly.FirstOrDefault(k => k.Property.Equals(viewkey, StringComparison.CurrentCultureIgnoreCase));
                if (colDef == null)
                {
                    // An Auto width that has not been measured yet reports NaN and is stored as
                    // 75. A measured 120.6 is stored as 121.
                    int width = double.IsNaN(column.Width.DisplayValue)
                                    ? 75
                                    : Convert.ToInt32(column.Width.DisplayValue);
                    layout.ColumnDispaly.Add(new TableLayout.ColumnDisplyDef(viewkey, column.Header.ToString(), column.DisplayIndex, column.Visibility == Visibility.Visible, width ));
                }
                else
                {
                    // A stored index of -1 sends the column to the last position, for example 7 in
                    // an 8-column grid, and that position is written back into the definition.
                    if (colDef.DisplayIndex == -1)
                    {
                        colDef.DisplayIndex = DataGrid.Columns.Count - 1;
                    }
                    // Indexes past the end of the column list are ignored rather than assigned,
                    // and a width of 0 or less leaves the current width in place.
                    if (colDef.DisplayIndex < DataGrid.Columns.Count)
                        column.DisplayIndex = colDef.DisplayIndex;
                    column.Visibility = colDef.Visible ? Visibility.Visible : Visibility.Hidden;
                    if (colDef.Width > 0)
                        column.Width = colDef.Width;
                }
            }
            // Marks every definition, including those just added, by whether the grid still has a
            // column with that property path. Stale definitions are kept in the list but flagged
            // invalid.
            foreach (var kv in layout.ColumnDispaly)
            {
                var column = DataGrid.Columns.FirstOrDefault(c => string.Compare(kv.Property, c.SortMemberPath, StringComparison.OrdinalIgnoreCase) == 0);
                kv.IsValid = (column != null);
            }
        }

        /// <summary>
        /// Builds a new layout from the live grid: one definition per column, using the same
        /// NaN-to-75 width rule as SetColumnDisplay. The filter text is stored as the controller
        /// holds it, so it can include a sort clause appended earlier by ApplyLayout.
        /// </summary>
        private TableLayout GetCurrentLayout()
        {
            var layout = new TableLayout();
            foreach (var column in DataGrid.Columns)
            {
                layout.ColumnDispaly.Add(new TableLayout.ColumnDisplyDef(column.SortMemberPath, column.Header.ToString(), column.DisplayIndex, column.Visibility == Visibility.Visible, double.IsNaN(column.Width.DisplayValue) ? 75 : Convert.ToInt32( column.Width.DisplayValue)));
            }

            if (filterController!= null)
            {
                layout.Filter = filterController.FilterText;
                if (
                    !filterController.SortFilters.IsNullOrEmpty()
                        )
                {
                    // Only the first sort filter is saved, and only when it really is a
                    // SortFilter. Any further sort levels are dropped.
                    var sf = filterController.SortFilters.First().Value as SortFilter;
                    if (sf != null)
                    {
                        layout.SortColumn = sf.SortInfo.PropertyName;
                        layout.SortDirection = sf.SortDirection;
                    }
                }
            }

            // Records which grid the layout belongs to, taken from DataGridName.
            layout.ControlName = DataGridName;

            return layout;
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Throws when the grid is null. It returns without changes when there are no attributes or
        /// the grid has no DataContext. Otherwise it removes the columns of type
        /// CustomDataGridBoundColumn, which include the reference columns built by
        /// GenerateReferenceColumns, and adds one editable column per attribute.
        /// </summary>
        public static void GenerateAttributeColumns(DataGrid dataGrid, IEnumerable<ElementAttribute> attributes)
        {
            if (dataGrid == null)
            {
                throw new ArgumentNullException("dataGrid", "Set the DataGrid to a valid DataGrid!");
            }

            var enumerable = attributes as ElementAttribute[] ?? attributes.ToArray();
            if (enumerable.IsNullOrEmpty())
            {
                return;
            }

            if (dataGrid.DataContext == null)
            {
                return;
            }

            dataGrid.Columns.RemoveAll(c => c is CustomDataGridBoundColumn);

            try
            {
                // The index is the attribute's position in the given sequence. The binding below
                // relies on each row's Attributes collection using the same order.
                var columnDefinitions = enumerable.Select((x, i) =>
                    new
                    {
                        Name = x.Name,
                        Header = x.Name,
                        Index = i,
                        PropertyType = x.DataType
                    }).ToArray();

                for (var i = 0; i < columnDefinitions.Length; i++)
                {
                    var column = columnDefinitions[i];

                    // For example, the third attribute binds to "Attributes[2]".
                    var binding = new Binding(string.Format("Attributes[{0}]", column.Index));

                    //Find if we have this column already, in this case we remove it 
                    //new column is attachted
                    var gridColumn = dataGrid.Columns.FirstOrDefault(c => c.SortMemberPath == column.Name);
                    if (gridColumn != null)
                    {
                        dataGrid.Columns.Remove(gridColumn);
                    }
                    string templateName;
                    string editingTemplate;
                    // DateTime and Choice attributes get their own display and editing templates;
                    // every other data type falls back to the text templates.
                    switch (column.PropertyType)
                    {
                        case ElementAttributeCollection.DataTypes.DateTime:
                            templateName = "DateTemplate";
                            editingTemplate = "EditingDateTemplate";
                            break;
                        case ElementAttributeCollection.DataTypes.Choice:
                            templateName = "ChoiceTemplate";
                            editingTemplate = "EditingChoiceTemplate";
                            break;
                        default:
                            templateName = "TextColumnTemplate";
                            editingTemplate = "EditingTextColumnTemplate";
                            break;
                    }

                    gridColumn = new CustomDataGridBoundColumn
                    {
                        Header = column.Header,
                        SortMemberPath = column.Name,
                        MinWidth = 75,
                        Width = new DataGridLength(1, DataGridLengthUnitType.Auto),
                        Binding = binding,
                        TemplateName = templateName,
                        EditingTemplate = editingTemplate,
                        IsReadOnly = false,
                        CanUserSort = false
                    };
                    dataGrid.Columns.Add(gridColumn);
                }
            }
            catch (InvalidOperationException)
            {
                //mostly thrown by linq if different file is loaded
            }
            catch (NullReferenceException)
            {
                //mostly thrown by datagridcolumn.iselement...
            }
        }

        /// <summary>
        /// Throws when the grid is null and returns when the types are null or the grid has no
        /// DataContext. Unlike GenerateAttributeColumns, it does not clear other columns. It only
        /// replaces a column that has the same "&lt;name&gt; References" path, and each new column
        /// is read-only with no editing template.
        /// </summary>
        public static void GenerateReferenceColumns(DataGrid dataGrid, IEnumerable<ElementType> elementTypes)
        {
            if (dataGrid == null)
            {
                throw new ArgumentNullException("dataGrid", "Set the DataGrid to a valid DataGrid!");
            }
            if (elementTypes == null)
            {
                return;
            }

            if (dataGrid.DataContext == null)
            {
                return;
            }

            try
            {
                var columnDefinitions = elementTypes.Select((x, i) =>
                    new
                    {
                        Name = x.Name,
                        DataPath = x.Name + RefColumnSuffix,
                        Header = x.Name + DisplayStrings.TableLayout_ReferencesColumn_CaptionBase,
                        Index = i,
                        PropertyType = x.Category
                    }).ToArray();

                for (var i = 0; i < columnDefinitions.Length; i++)
                {
                    var column = columnDefinitions[i];

                    // Binds by type name, not by position, so the row's References indexer is
                    // looked up with the name string.
                    var binding = new Binding(string.Format("References[{0}]", column.Name));

                    //Find if we have this column already, in this case we remove it 
                    //new column is attachted
                    var gridColumn = dataGrid.Columns.FirstOrDefault(c => c.SortMemberPath == column.DataPath);
                    if (gridColumn != null)
                    {
                        dataGrid.Columns.Remove(gridColumn);
                    }

                    gridColumn = new CustomDataGridBoundColumn()
                    {
                        Header = column.Header,
                        SortMemberPath = column.DataPath,
                        MinWidth = 75,
                        Width = new DataGridLength(1, DataGridLengthUnitType.Auto),
                        Binding = binding,
                        TemplateName = "ReferenceTemplate",
                        EditingTemplate = null,
                        IsReadOnly = true,
                        CanUserSort = false
                    };
                    dataGrid.Columns.Add(gridColumn);
                }
            }
            catch (InvalidOperationException)
            {
                //mostly thrown by linq if different file is loaded
            }
            catch (NullReferenceException)
            {
                //mostly thrown by datagridcolumn.iselement...
            }
        }

        /// <summary>
        /// Throws when the grid is null and returns when it has no DataContext. It removes all
        /// referenced-by columns and then adds hidden, read-only columns in this order: public
        /// ProjectElement properties that carry a CategoryAttribute, then Numbering, then each
        /// attribute in use. If project is null, the first two groups are added before the null
        /// dereference is caught, so no attribute columns are built.
        /// </summary>
        public static void GenerateReferenceByColumns(DataGrid dataGrid, ProjectData project)
        {
            if (dataGrid == null)
            {
                throw new ArgumentNullException("dataGrid", "Set the DataGrid to a valid DataGrid!");
            }

            if (dataGrid.DataContext == null)
            {
                return;
            }

            //Remove all referenced columns first
            dataGrid.Columns.RemoveAll(c => c.SortMemberPath.StartsWith(REFCOLUMNBASE));

            // One style with a fixed background brush is shared by every referenced-by column, so
            // these columns look different from the grid's own columns.
            var columnStyle = new Style(typeof (TextBlock));
            columnStyle.Setters.Add(new Setter(TextBlock.BackgroundProperty, new SolidColorBrush(Color.FromRgb(194, 186, 199))));

            try
            {
                var props = typeof (ProjectElement).GetProperties().Where(prop => Attribute.IsDefined(prop, typeof (CategoryAttribute)));
                foreach (var propertyInfo in props)
                {
                    AddReferenceByColumn(dataGrid, propertyInfo.Name, new Binding(string.Format("ReferencedBy.{0}", propertyInfo.Name)), columnStyle);
                }

                AddReferenceByColumn(dataGrid,"Numbering",new Binding("ReferencedBy.Numbering"),columnStyle);

                var attrInUse = project.Elements.GetAttributesInUse();

                for (var i = 0; i < attrInUse.Count; i++)
                {
                    var attr = attrInUse[i];
                    // Binds by position in the list of attributes in use, so
                    // ReferencedBy.Attributes must follow the same order.
                    AddReferenceByColumn(dataGrid, attr.Name, new Binding(String.Format("ReferencedBy.Attributes[{0}]", i)), columnStyle);
                }
            }
            catch (InvalidOperationException)
            {
                //mostly thrown by linq if different file is loaded
            }
            catch (NullReferenceException)
            {
                //mostly thrown by datagridcolumn.iselement...
            }
        }
        #endregion

        #region eventHandler

        /// <summary>
        /// The column path is the prefix plus the name; for example, "Numbering" becomes
        /// "ReferencedByNumbering". An existing column with that path is replaced. The new column
        /// starts hidden, so it only shows once a layout makes it visible.
        /// </summary>
        private static DataGridColumn AddReferenceByColumn(DataGrid dataGrid, string columnName, Binding binding, Style columnStyle = null)
        {
            var gridColumn = dataGrid.Columns.FirstOrDefault(c => c.SortMemberPath == REFCOLUMNBASE + columnName);
            if (gridColumn != null)
            {
                dataGrid.Columns.Remove(gridColumn);
            }
            gridColumn = new DataGridTextColumn()
                             {
                                 Header = DisplayStrings.TableLayout_ReferenceByColumn_CaptionBase + columnName ,
                                 SortMemberPath = REFCOLUMNBASE + columnName,
                                 MinWidth = 75,
                                 Width = new DataGridLength(1, DataGridLengthUnitType.Auto),
                                 Binding = binding,
                                 IsReadOnly = true,
                                 CanUserSort = false,
                                 ElementStyle = columnStyle,
                                 Visibility = Visibility.Hidden
                             };

            dataGrid.Columns.Add(gridColumn);
            return gridColumn;
        }

        /// <summary>
        /// Runs on every SelectedLayout change through the descriptor hookup in the constructor. A
        /// null layout is a no-op in ApplyLayout.
        /// </summary>
        private void OnSelectedLayoutPropertyChanged(object sender, EventArgs e)
        {
            ApplyLayout(SelectedLayout);
        }

        /// <summary>
        /// Copies the controller's current filter text into the selected layout, so a later save or
        /// reapply uses the user's latest filter. It then refreshes the count text.
        /// </summary>
        private void FilterControllerFilteringFinishedHandler(object sender, EventArgs e)
        {
            if (SelectedLayout != null && filterController != null)
            {
                SelectedLayout.Filter = filterController.FilterText;
                UpdateItemCount();
            }
        }

        #endregion
    }
}
