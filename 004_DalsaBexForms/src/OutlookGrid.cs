using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalsaBex.Forms
{
    /// <summary>
    /// A grid whose rows are grouped by one column. The group template holds the column and its
    /// order; the group column is the first sort key, so rows of a group stand together, and the
    /// sorted column orders the rows within each group.
    /// </summary>
    public class OutlookGrid : DataGridView
    {
        readonly IOutlookGridGroup m_groupTemplate = new OutlookGridDefaultGroup();
        DataGridViewColumn m_sortColumn;
        ListSortDirection m_sortDirection;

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
        /// Sorts by the column within the groups, also when a column header is clicked; a null
        /// column leaves the rows in the order of the group, or removes the sort of the
        /// BindingSource.
        /// </summary>
        public override void Sort(DataGridViewColumn column, ListSortDirection direction)
        {
            m_sortColumn = column;
            m_sortDirection = direction;
            ApplySort();
        }

        public void Group(DataGridViewColumn column, ListSortDirection direction)
        {
            m_groupTemplate.Column = column;
            m_groupTemplate.SortOrder = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            ApplySort();
        }

        public void ClearGroups()
        {
            m_groupTemplate.Column = null;
            m_groupTemplate.SortOrder = SortOrder.None;
            ApplySort();
        }

        /// <summary>
        /// Sorts the rows by the group column and then by the sorted column.
        /// </summary>
        void ApplySort()
        {
            DataGridViewColumn group = m_groupTemplate.Column;
            ListSortDirection groupDirection = m_groupTemplate.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            BindingSource source = DataSource as BindingSource;
            if (m_sortColumn != null)
                base.Sort(m_sortColumn, m_sortDirection);
            else if (group != null)
                base.Sort(group, groupDirection);
            else if (source != null)
                source.RemoveSort();

            if (group == null || m_sortColumn == null || m_sortColumn == group || source == null)
                return;
            PropertyDescriptorCollection properties = source.GetItemProperties(null);
            source.ApplySort(new ListSortDescriptionCollection(new[]
            {
                new ListSortDescription(properties[group.DataPropertyName], groupDirection),
                new ListSortDescription(properties[m_sortColumn.DataPropertyName], m_sortDirection)
            }));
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
