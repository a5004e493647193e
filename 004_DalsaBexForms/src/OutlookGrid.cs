using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalsaBex.Forms
{
    /// <summary>
    /// A grid whose rows are grouped by one column. The group template holds the column and its
    /// order; grouping sorts the rows by that column, so rows of a group stand together.
    /// </summary>
    public class OutlookGrid : DataGridView
    {
        readonly IOutlookGridGroup m_groupTemplate = new OutlookGridDefaultGroup();

        /// <summary>
        /// Gets the group that the rows are grouped by; its Column is null when there is none.
        /// </summary>
        public IOutlookGridGroup GroupTemplate
        {
            get { return m_groupTemplate; }
        }

        /// <summary>
        /// Gets the filter of the BindingSource the grid shows, or null.
        /// </summary>
        public string RowFilter
        {
            get
            {
                BindingSource source = DataSource as BindingSource;
                return source != null ? source.Filter : null;
            }
        }

        /// <summary>
        /// Gets the data property of the sorted column, or null when the grid is not sorted.
        /// </summary>
        public string SortedColumnName
        {
            get { return SortedColumn != null ? SortedColumn.DataPropertyName : null; }
        }

        /// <summary>
        /// Sorts by the column; a null column removes the sort of the BindingSource.
        /// </summary>
        public new void Sort(DataGridViewColumn column, ListSortDirection direction)
        {
            if (column != null)
                base.Sort(column, direction);
            else if (DataSource is BindingSource)
                ((BindingSource)DataSource).RemoveSort();
        }

        public void Group(DataGridViewColumn column, ListSortDirection direction)
        {
            m_groupTemplate.Column = column;
            m_groupTemplate.SortOrder = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            Sort(column, direction);
        }

        public void ClearGroups()
        {
            m_groupTemplate.Column = null;
            m_groupTemplate.SortOrder = SortOrder.None;
        }
    }

    /// <summary>
    /// A group whose text is the value of its column.
    /// </summary>
    public class OutlookGridDefaultGroup : IOutlookGridGroup
    {
        public string Text { get; set; }

        public object Value { get; set; }

        public bool Collapsed { get; set; }

        public DataGridViewColumn Column { get; set; }

        public int ItemCount { get; set; }

        public int Height { get; set; }

        public SortOrder SortOrder { get; set; }

        public int CompareTo(object obj)
        {
            IOutlookGridGroup other = obj as IOutlookGridGroup;
            return string.Compare(Text, other != null ? other.Text : null, StringComparison.CurrentCulture);
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
