/*
 * Builds a one-table DataSet from a sequence of elements of type T, with one row per element and
 * one column per non-indexed property of T, plus derived columns for outline data, element
 * attributes, references and reverse references. Assigning Elements rebuilds the schema in
 * InitDataSet and then fills rows through FillTable, which sends each element through
 * InInsertElement; AddElement and InsertElement use that same routine for single rows. Each
 * derived column carries a source tag in its ExtendedProperties, and InInsertElement reads that
 * tag to decide where each cell value comes from. GetDataView applies a TableLayout's filter,
 * sort, captions, visibility and column order to a view over the table. Attribute columns first
 * met on an inserted element are added on the fly and announced through ColumnAdded.
 */
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using System;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;
namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// The schema comes from reflection over T, not over each element's runtime type, so properties
    /// declared only on a subclass get no column; the IElementBase constraint is what lets
    /// VerifyTableColumns read element.Attributes.
    /// </summary>
    public class DataBuilder<T> where T : IElementBase
    {
        /// <summary>
        /// Carries the column that VerifyTableColumns appended while an element was being inserted,
        /// so handlers learn of the schema change.
        /// </summary>
        public class ColumnAddedEventArgs : EventArgs
        {
            public ColumnAddedEventArgs(DataColumn dc)
            {
                this.NewColumn = dc;
            }

            public System.Data.DataColumn NewColumn { get; set; }
        }

        #region Private Data Members

        /// <summary>
        /// ElementsTable reads Tables[0] rather than looking the table up by this name.
        /// </summary>
        private const string DataTableName = "Elements";

        private IEnumerable<T> elementsModel;

        private DataSet dataset;

        /// <summary>
        /// Filled once per schema build, in discovery order; ConvertFilter resolves "Attributes[n]"
        /// against this list, and columns added later by VerifyTableColumns are not appended to it.
        /// </summary>
        private List<DataColumn> attributeDataColumns;

        /// <summary>
        /// Read by InitDataSet, so it must be set before Elements is assigned. When true, an "ID"
        /// property column becomes the primary key, so two elements with the same ID make Rows.Add
        /// throw a ConstraintException.
        /// </summary>
        private bool hasUniqueIds = true;

        private bool hasReferences = true;

        #endregion Private Data Members

        #region Constructors

        public DataBuilder()
        {
        }

        /// <summary>
        /// Assigning through the property builds the schema and rows immediately.
        /// </summary>
        public DataBuilder(IEnumerable<T> elements)
            : this()
        {
            this.Elements = elements;
        }

        #endregion Constructors

        #region Public Events

        ///<summary>Occurs when Column Added</summary>
        public event EventHandler<ColumnAddedEventArgs> ColumnAdded;
        #endregion
        /// <summary>
        /// Name is the ExtendedProperties key, and the other constants are its possible values.
        /// Columns made from T's own properties carry no tag, and GetColumnSource returns null for
        /// them.
        /// </summary>
        internal class ColumnSourceProperty
        {
            internal const string Name = "Source";
            internal const string Attribute = "Attribute";
            internal const string Outline = "Outline";
            internal const string Reference = "Reference";
            internal const string ReferencedBy = "ReferencedBy";
        }

        #region Public Properties

        public IEnumerable<T> Elements
        {
            get { return this.elementsModel; }
            set
            {
                this.elementsModel = value;
                // A null or empty list keeps the previous schema but drops its rows, so ElementsTable
                // may be empty or null.
                if (this.elementsModel.IsNullOrEmpty())
                {
                    if (this.ElementsTable != null)
                    {
                        this.ElementsTable.Clear();
                    }
                    return;
                }
                // InitDataSet creates a new DataSet every time, so columns that GetDataView
                // removed or VerifyTableColumns added are discarded. It must run before FillTable,
                // which writes into ElementsTable.
                this.InitDataSet();
                this.FillTable(this.elementsModel);
            }
        }

        public DataSet ProjectDataSet
        {
            get
            {
                return this.dataset;
            }
        }

        /// <summary>
        /// Stays null until Elements has been assigned a non-empty sequence.
        /// </summary>
        public DataTable ElementsTable
        {
            get
            {
                if (this.dataset == null || this.dataset.Tables.Count == 0)
                {
                    return null;
                }
                return this.dataset.Tables[0];
            }
        }

        public bool HasUniqueIDs
        {
            get
            {
                return this.hasUniqueIds;
            }
            set
            {
                this.hasUniqueIds = value;
            }
        }

        public bool HasReference
        {
            get
            {
                return this.hasReferences;
            }
            set
            {
                this.hasReferences = value;
            }
        }

        public List<DataColumn> AttributeDataColumns
        {
            get
            {
                return this.attributeDataColumns;
            }
            set
            {
                this.attributeDataColumns = value;
            }
        }
        #endregion

        /// <summary>
        /// Returns null when no table exists yet. dataView.Table is ElementsTable itself, so the
        /// column removals and reordering below change the builder's table, not a copy.
        /// </summary>
        public DataView GetDataView(TableLayout tableLayout)
        {
            if (this.ElementsTable == null)
            {
                return null;
            }
            var dataView = new DataView(this.ElementsTable);
            // A filter that raises EvaluateException leaves the view unfiltered instead of failing
            // the call.
            if (!string.IsNullOrEmpty(tableLayout.Filter))
            {
                try
                {
                    dataView.RowFilter = this.ConvertFilter(tableLayout);
                }
                catch (EvaluateException)
                {
                    System.Reflection.MethodBase.GetCurrentMethod();
                }
            }
            if (!string.IsNullOrEmpty(tableLayout.SortColumn))
            {
                try
                {
                    // Example: SortColumn "Name" with Descending gives "Name DESC"; an unknown
                    // column raises IndexOutOfRangeException, which is ignored, leaving the view
                    // unsorted.
                    dataView.Sort = string.Format("{0} {1}", tableLayout.SortColumn, (tableLayout.SortDirection == ListSortDirection.Ascending) ? "ASC" : "DESC");
                }
                catch (IndexOutOfRangeException)
                {
                }
            }
            // Walks backwards because columns are removed inside the loop; a forward index would
            // skip the column that follows each removed one.
            for (var i = dataView.Table.Columns.Count - 1; i >= 0; i--)
            {
                DataColumn dataColumn = dataView.Table.Columns[i];
                // The key column is kept even when the layout does not list it, and its caption is
                // left as it is.
                if (this.HasUniqueIDs && dataColumn.ColumnName == "ID")
                {
                    continue;
                }
                if (tableLayout.ColumnDispaly.Contains(dataColumn.ColumnName) && tableLayout.ColumnDispaly[dataColumn.ColumnName].Visible)
                {
                    dataColumn.Caption = tableLayout.ColumnDispaly[dataColumn.ColumnName].Caption;
                }
                else
                {
                    dataView.Table.Columns.Remove(dataColumn);
                }
            }
            // Visible columns are sorted by DisplayIndex and then renumbered from zero by Select's
            // index, so gaps in DisplayIndex do not matter. Example: DisplayIndex values 5, 2 and
            // 9 give ordinals 1, 0 and 2.
            foreach (var item in tableLayout.ColumnDispaly
                                 .Where(c => c.Visible && dataView.Table.Columns.Contains(c.Property))
                                 .OrderBy(c => c.DisplayIndex)
                                 .Select((c, index) => new { Property = c.Property, Index = index })
                                 .ToList())
            {
                // Guards SetOrdinal, which throws for an ordinal at or past the column count.
                if (item.Index < dataView.Table.Columns.Count)
                {
                    dataView.Table.Columns[item.Property].SetOrdinal(item.Index);
                }
            }
            return dataView;
        }

        internal DataRow AddElement(T element)
        {
            return this.InsertElement(element, -1);
        }

        /// <summary>
        /// nDx of -1 appends the row, and any other value goes to Rows.InsertAt. AcceptChanges
        /// marks the new row Unchanged, so it is not seen as a pending addition. Requires
        /// ElementsTable to exist.
        /// </summary>
        internal DataRow InsertElement(T element, int nDx)
        {
            DataRow dataRow = this.InInsertElement(element, nDx);
            this.ElementsTable.AcceptChanges();
            return dataRow;
        }

        #region Dataset initialisation

        private void InitDataSet()
        {
            var dt = new DataTable(DataTableName);
            // Indexers need arguments, so they cannot map to a single cell and are excluded.
            var PropertyInfoColl = from pi in typeof(T).GetProperties().ToArray()
                                   where
                                       pi.GetIndexParameters().IsNullOrEmpty()
                                   select pi;
            foreach (PropertyInfo current in PropertyInfoColl)
            {
                DataColumn dc;
                // DataColumn does not accept Nullable<> types, so the underlying type is used;
                // null values become DBNull in InInsertElement.
                if (current.PropertyType.IsGenericType &&
                    current.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    Type underlyingGenericType = Nullable.GetUnderlyingType(current.PropertyType);
                    dc = new DataColumn(current.Name, underlyingGenericType);
                }
                else
                {
                    dc = new DataColumn(current.Name, current.PropertyType);
                }
                dt.Columns.Add(dc);
                if (this.hasUniqueIds && current.Name == "ID")
                {
                    dt.PrimaryKey = (new DataColumn[] { dc });
                }
            }

            //Add Outline Column if available
            if (typeof(T).GetProperty("Outline") != null)
            {
                // These names must match property names on the Outline object, because
                // InInsertElement reads each of these cells from that object by column name.
                DataColumn dc = new DataColumn("Numbering", typeof(string));
                dc.ExtendedProperties.Add(ColumnSourceProperty.Name, ColumnSourceProperty.Outline);
                dt.Columns.Add(dc);
                dc = new DataColumn("Indent", typeof(int));
                dc.ExtendedProperties.Add(ColumnSourceProperty.Name, ColumnSourceProperty.Outline);
                dt.Columns.Add(dc);
                dc = new DataColumn("Style", typeof(string));
                dc.ExtendedProperties.Add(ColumnSourceProperty.Name, ColumnSourceProperty.Outline);
                dt.Columns.Add(dc);
            }
            var attrs = new ElementAttributeCollection();
            // SelectMany runs lazily, so each attribute added inside the loop is already visible
            // to the GetByName check. Only the first attribute per name and category is kept, in
            // element order.
            foreach (ElementAttribute ea in elementsModel.SelectMany(pe => pe.Attributes.Where(t => attrs.GetByName(t.Name, t.Category) == null)))
            {
                attrs.Add((ElementAttribute)ea.Clone());
            }
            attributeDataColumns = new List<DataColumn>(attrs.Count);
            // Attributes named like an existing property or outline column are skipped, so the
            // property value fills that column.
            foreach (ElementAttribute current in attrs.Where(attribute => !dt.Columns.Contains(attribute.Name)))
            {
                this.attributeDataColumns.Add(this.CreateAttributeDataColumn(current));
            }
            if (!this.attributeDataColumns.IsNullOrEmpty())
            {
                dt.Columns.AddRange(this.attributeDataColumns.ToArray());
            }

            //Add References
            if (typeof(T).GetProperty("References") != null)
            {
                // The element types are read from the project of the first element, which must be
                // a ProjectElement. One column is made per RfpElement type.
                foreach (ElementType et in ((object)this.elementsModel.First() as ProjectElement).Collection.Project.ElementTypes.Where(e => e.Category == DataTypeCategory.RfpElement))
                {
                    dt.Columns.Add(this.CreateReferenceColumn(et.Name));
                }
            }

            //Add ReferencedBy
            if (typeof(T).GetProperty("ReferencedBy") != null)
            {
                // Adds one column per ProjectElement property that carries a CategoryAttribute,
                // one for Numbering, and one per attribute in use in the current project, each
                // with the "ReferencedBy" prefix.
                foreach (PropertyInfo prop in typeof(ProjectElement).GetProperties().Where(prop => Attribute.IsDefined(prop, typeof(CategoryAttribute))))
                {
                    dt.Columns.Add(this.CreateReferencedByColumn(prop.Name));
                }
                dt.Columns.Add(this.CreateReferencedByColumn("Numbering"));
                // If the application's project chain is not available, the attribute-based
                // ReferencedBy columns are left out and the build continues.
                try
                {
                    foreach (ElementAttribute att in App.Current.Project.Data.Elements.GetAttributesInUse())
                    {
                        dt.Columns.Add(this.CreateReferencedByColumn(att.Name));
                    }
                }
                catch (NullReferenceException)
                {
                }
            }

            // The new DataSet is published only after the table is complete, so ElementsTable
            // never exposes a half-built schema.
            this.dataset = new DataSet();
            this.dataset.Tables.Add(dt);
        }

        private string ConvertFilter(TableLayout tableLayout)
        {
            // Removes "<words> SORT <words>" segments. Example: "Status = 'Open' AND Name SORT
            // Asc" loses " AND Name SORT Asc" and becomes "Status = 'Open'".
            string rowFilter = Regex.Replace(tableLayout.Filter, @"(?<key>[\w\s]+) SORT (?<value>[\w\s]+)", string.Empty);
            // "Attributes[n]" in a filter refers to the n-th entry of AttributeDataColumns. It is
            // rewritten to that column's bracketed name, and out-of-range indexes are left untouched.
            foreach (Match m in Regex.Matches(rowFilter, @"Attributes\[(?<index>\d+)\]"))
            {
                if (m.Success)
                {
                    // Example: with AttributeDataColumns named Priority and Owner, "Attributes[1]
                    // = 'x'" becomes "[Owner] = 'x'".
                    int index = Convert.ToInt32(m.Groups["index"].Value);
                    if (this.AttributeDataColumns.IsValidIndex(index))
                    {
                        rowFilter = rowFilter.Replace(m.Value, "[" + this.AttributeDataColumns[index].ColumnName + "]");
                    }
                }
            }
            return rowFilter;
        }

        private DataColumn CreateReferencedByColumn(string name)
        {
            if (name.IsNullOrEmpty())
            {
                return null;
            }
            // Example: "Numbering" becomes "ReferencedByNumbering"; InInsertElement cuts the
            // prefix off again to get the property name to read.
            name = "ReferencedBy" + name;
            var dc = new DataColumn(name, typeof(string));
            dc.ExtendedProperties.Add(ColumnSourceProperty.Name, ColumnSourceProperty.ReferencedBy);
            return dc;
        }

        private DataColumn CreateReferenceColumn(string typeName)
        {
            if (typeName.IsNullOrEmpty())
            {
                return null;
            }
            // Example: "Requirement" becomes "Requirement References"; InInsertElement removes the
            // suffix to get the key into the references collection.
            typeName += " References";
            var dc = new DataColumn(typeName, typeof(string)) { ColumnName = typeName, ExtendedProperties = { { ColumnSourceProperty.Name, ColumnSourceProperty.Reference } } };
            return dc;
        }

        private DataColumn CreateAttributeDataColumn(ElementAttribute ea)
        {
            if (ea is null || ea.Name is null)
            {
                return null;
            }

            // Attribute columns are always string typed, whatever the attribute holds; values
            // arrive through GetElementProperty.
            var dc = new DataColumn(ea.Name, typeof(string));
            dc.ExtendedProperties.Add(ColumnSourceProperty.Name, ColumnSourceProperty.Attribute);
            return dc;
        }

        [Obsolete("No need to remove the spaces in the column name")]
        private string FormatColumnName(string strColumn)
        {
            if (string.IsNullOrEmpty(strColumn))
            {
                return null;
            }
            return strColumn.Replace(' ', '_');
        }

        /// <summary>
        /// Runs before NewRow so the row being built already has the new columns. Names are
        /// compared without regard to category. Rows already in the table get DBNull in any added
        /// column, and ColumnAdded fires once per column.
        /// </summary>
        private void VerifyTableColumns(DataTable table, T element)
        {
            foreach (ElementAttribute att in element.Attributes)
            {
                if (!table.Columns.Contains(att.Name))
                {
                    var dc = CreateAttributeDataColumn(att);
                    table.Columns.Add(dc);
                    OnColumnAdded(new ColumnAddedEventArgs(dc));
                }
            }
        }

        /// <summary>
        /// Each element is appended in sequence order, and a single AcceptChanges at the end leaves
        /// every row Unchanged.
        /// </summary>
        private void FillTable(IEnumerable<T> elements)
        {
            foreach (T current in elements)
            {
                this.InInsertElement(current, -1);
            }
            this.ElementsTable.AcceptChanges();
        }

        private DataRow InInsertElement(T element, int nDx = -1)
        {
            List<PropertyInfo> pi = typeof(T).GetProperties().ToList();
            PropertyInfo referencedBy = pi.FirstOrDefault(x => x.Name == "ReferencedBy");
            PropertyInfo references = pi.FirstOrDefault(x => x.Name == "References");
            PropertyInfo outline = pi.FirstOrDefault(x => x.Name == "Outline");

            // A branch that hits continue skips the assignment below, so that cell keeps the
            // default NewRow gave it.
            object obj = null;
            DataTable table = this.ElementsTable;
            VerifyTableColumns(table, element);
            var dataRow = table.NewRow();
            foreach (DataColumn col in table.Columns)
            {
                var source = GetColumnSource(col);
                switch (source)
                {
                    case ColumnSourceProperty.ReferencedBy:
                        if (referencedBy == null)
                        {
                            continue;
                        }
                        // Example: column "ReferencedByNumbering" reads property "Numbering" from
                        // the element's ReferencedBy object.
                        string propertyname = col.ColumnName.Substring("ReferencedBy".Length);
                        object tmp = referencedBy.GetValue(element, null);
                        if (tmp == null)
                            continue;
                        obj = GetElementProperty(tmp, propertyname);
                        break;
                    case ColumnSourceProperty.Reference:
                        if (references == null)
                        {
                            continue;
                        }
                        // Stripping the suffix from the column name gives the element type name
                        // used as the reference key.
                        string reference = col.ColumnName.Replace(" References", null);
                        // A missing collection, or one of another type, leaves the cell at its
                        // default.
                        var refcollection = references.GetValue(element, null) as ProjectElement.ReferencesCollection<IElementBase>;
                        if (refcollection == null)
                        {
                            continue;
                        }
                        obj = refcollection[reference].FormattedValue;
                        break;
                    case ColumnSourceProperty.Outline:
                        if (outline == null)
                        {
                            continue;
                        }
                        object tmp2 = outline.GetValue(element, null);
                        if (tmp2 == null)
                            continue;
                        // Outline column names double as property names on the outline object.
                        obj = GetElementProperty(tmp2, col.ColumnName);
                        break;
                    default:
                        // Untagged property columns and attribute columns both land here: a
                        // property of that name wins, and the attribute lookup in
                        // GetElementProperty is the fallback.
                        obj = GetElementProperty(element, col.ColumnName);
                        break;
                }
                if (obj == null)
                {
                    dataRow[col] = DBNull.Value;
                }
                else
                {
                    dataRow[col] = obj;
                }
            }
            // -1 is the append sentinel shared with AddElement and FillTable.
            if (nDx == -1)
            {
                table.Rows.Add(dataRow);
            }
            else
            {
                table.Rows.InsertAt(dataRow, nDx);
            }
            return dataRow;
        }

        /// <summary>
        /// A public property with the exact name is read first; an exception from its getter is
        /// written to the console and gives null. Without such a property, the target must expose
        /// "Attributes", searched case-insensitively for the first name match, as either
        /// ElementAttribute items (FormattedValue) or AttributeViewModel items (Value). Any other
        /// collection type gives null.
        /// </summary>
        private static object GetElementProperty(object target, string propertyname)
        {
            object value = null;
            var pi = target.GetType().GetProperty(propertyname);
            if (pi != null)
            {
                try
                {
                    value = pi.GetValue(target, null);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            else
            {
                var AttributesObj = target.GetType().GetProperty("Attributes").GetValue(target, null);
                var elementAtribute = AttributesObj as IEnumerable<ElementAttribute>;
                if (elementAtribute != null)
                {
                    var att = elementAtribute.FirstOrDefault(x => string.Compare(x.Name, propertyname, StringComparison.OrdinalIgnoreCase) == 0);
                    if (att != null)
                        value = att.FormattedValue;
                }
                else
                {
                    var viewModelAtribute = AttributesObj as IEnumerable<AttributeViewModel>;
                    if (viewModelAtribute != null)
                    {
                        var att = viewModelAtribute.FirstOrDefault(x => string.Compare(x.Name, propertyname, StringComparison.OrdinalIgnoreCase) == 0);
                        if (att != null)
                        {
                            value = att.Value;
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// A null result sends the column to the default branch of InInsertElement.
        /// </summary>
        private static string GetColumnSource(DataColumn column)
        {
            if (!column.ExtendedProperties.ContainsKey(ColumnSourceProperty.Name))
            {
                return null;
            }
            return column.ExtendedProperties[ColumnSourceProperty.Name] as string;
        }

        /// <summary>
        /// Raised synchronously during insertion, before the new row is added to the table.
        /// </summary>
        protected virtual void OnColumnAdded(ColumnAddedEventArgs e)
        {
            if (ColumnAdded != null) ColumnAdded(this, e);
        }
        #endregion
    }
}
