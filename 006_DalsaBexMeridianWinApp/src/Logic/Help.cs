/*
 * Mirrors a project's elements into one DataTable for display. InitDataSet builds the columns: one
 * per public property of ProjectElement, two outline columns, and one string column per attribute
 * in use. InsertElement then fills a row per element by reflection. Columns can also appear later,
 * when an element or an update names an attribute that has no column yet, and each such column
 * raises ColumnAdded so views can show it. Setting Project rebuilds the whole data set, so
 * HasUniqueIDs and HasReferenceAttributes only take effect if they are set before it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DalsaBex.Meridian.WinApp.Logic
{
	internal class DataBuilder
	{

		private const string DataTableName = "Elements";

        /// <summary>
        /// Read only inside InitDataSet: when true, the ID column becomes the primary key.
        /// </summary>
        private bool m_bUniqueIds = true;
		/// <summary>
		/// When false, reference attributes get neither a column nor a value.
		/// </summary>
		private bool m_bRefAttrs = true;
		private ProjectData m_project;
		private DataSet m_dataset;
		private List<DataColumn> m_attrDataColumns;

		/// <summary>
		/// Leaves the data set null, so Project must be set before ElementsTable or InsertElement
		/// is used.
		/// </summary>
		internal DataBuilder()
		{
		}

		internal DataBuilder(ProjectData project)
		{
			m_project = project;
			InitDataSet();
		}

		public ProjectData Project
		{
			get { return m_project; }
			set
			{
				m_project = value;
				InitDataSet();
			}
		}
		
		public DataSet ProjectDataSet
		{
			get { return m_dataset; }
		}

		/// <summary>
		/// Always the single table that InitDataSet adds.
		/// </summary>
		public DataTable ElementsTable
		{
			get { return m_dataset.Tables[0]; }
		}

        public bool HasUniqueIDs
        {
            get { return m_bUniqueIds; }
            set { m_bUniqueIds = value; }
        }

		public bool HasReferenceAttributes
		{
			get { return m_bRefAttrs; }
			set { m_bRefAttrs = value; }
		}

		public List<DataColumn> AttributeDataColumns
		{
			get { return m_attrDataColumns; }
			set { m_attrDataColumns = value; }
		}

		public event EventHandler<ColumnAddedEventArgs> ColumnAdded;

		internal DataRow AddElement(ProjectElement pe)
		{
			return InsertElement(pe, -1);
		}

		/// <summary>
		/// An nDx of -1 appends the row; any other value is the position passed to InsertAt.
		/// </summary>
		internal DataRow InsertElement(ProjectElement pe, int nDx)
		{
			object propertyValue;
			Type peType = typeof(ProjectElement);
			DataTable dt = m_dataset.Tables[0];

			// Runs first so every attribute of pe has a column; indexing a row by an unknown
			// column name would throw.
			VerifyTableColumns(dt, pe);

			DataRow dr = dt.NewRow();

            PropertyInfo[] propInfoList = typeof(ProjectElement).GetProperties();
			foreach (PropertyInfo pi in propInfoList)
			{
				// Properties skipped by InitDataSet (XmlIgnore, indexers or of a DalsaBex type)
				// have no column, so they are not read.
				if (!dr.Table.Columns.Contains(pi.Name))
					continue;
				// Reads the property through reflection; a null result is stored as DBNull.
				propertyValue = peType.InvokeMember(pi.Name,
						  BindingFlags.GetProperty, null,
						  pe, null);
				dr[pi.Name] = propertyValue ?? DBNull.Value;
			}

			dr["Numbering"] = pe.Outline.Numbering;
			dr["Indent"] = pe.Outline.Indent;

			foreach (ElementAttribute a in pe.Attributes)
			{
				// Reference values are skipped when HasReferenceAttributes is false, matching
				// VerifyTableColumns, which adds no column for them.
				if (a.DataType == ElementAttributeCollection.DataTypes.Reference)
				{
					if (m_bRefAttrs)
						dr[FormatColumnName(a.Name)] = ResolveReference(a, Meridian.WinApp.Properties.Settings.Default.View.RefAttrDisplayPropertyName);
				}
				else
					dr[FormatColumnName(a.Name)] = string.IsNullOrEmpty(a.Value) ? (object)DBNull.Value : a.Value;
			}

			try
			{
				if (nDx == -1)
					dt.Rows.Add(dr);
				else
					dt.Rows.InsertAt(dr, nDx);
			}
			finally
			{
			}

			return dr;
		}

		/// <summary>
		/// Finds the row by its Guid ID, makes sure the attribute has a column, then writes the
		/// value according to the attribute's data type. An ID that is not a valid Guid throws a
		/// FormatException to the caller, because only ReadOnlyException is caught.
		/// </summary>
		internal void UpdateValue(string strElementID, ElementAttribute attribute)
		{
			if (string.IsNullOrEmpty(strElementID) || attribute == null)
				return;

			try
			{
				Guid elementId = new Guid(strElementID);
				// Guid.Equals(object) is true only for a boxed Guid, so only rows whose ID cell
				// holds a Guid match; only the first match is written.
				DataRow[] rows = this.ElementsTable.Rows.Cast<DataRow>().Where(r => elementId.Equals(r["ID"])).ToArray();

				string colName = FormatColumnName(attribute.Name);

				// The column is added even when no row matches, so later inserts and updates find
				// it.
				if (!this.ElementsTable.Columns.Contains(colName))
				{
					DataColumn col = CreateAttributeDataColumn(attribute);
					this.ElementsTable.Columns.Add(col);
					OnColumnAdded(new ColumnAddedEventArgs(col));
				}

				if (rows.Length == 0)
					return;

				if (attribute.DataType == ElementAttributeCollection.DataTypes.Reference)
				{
					// Reference columns are read-only, so the column is opened for this one write
					// and closed again.
					this.ElementsTable.Columns[colName].ReadOnly = false;
                    rows[0][colName] = ResolveReference(attribute, Meridian.WinApp.Properties.Settings.Default.View.RefAttrDisplayPropertyName);
					this.ElementsTable.Columns[colName].ReadOnly = true;
				}
				else if (attribute.DataType == ElementAttributeCollection.DataTypes.DateTime)
				{
                    rows[0][colName] = string.IsNullOrEmpty(attribute.Value) ? (object)DBNull.Value : rows[0][colName] = attribute.Value;
				}
				else					
				{
					// A value the column type rejects raises ArgumentException; an empty value
					// then becomes DBNull, and any other value is dropped.
					if (!this.ElementsTable.Columns[colName].ReadOnly)
					{
						try { rows[0][colName] = attribute.Value; }
						catch (System.ArgumentException)
						{
							if (string.IsNullOrEmpty(attribute.Value))
								rows[0][colName] = DBNull.Value;
						}
					}
				}

			}
			catch (ReadOnlyException)
			{ }
		}


		/// <summary>
		/// The display property values of the elements whose ids the reference attribute lists
		/// (separated by ';'), one per line; an element without the property gives its text.
		/// </summary>
		private string ResolveReference(ElementAttribute attribute, string strDisplayProperty)
		{
			// For example, a Value of "a;;b" yields the ids a and b; if b is not found, the result
			// is only a's display value.
			List<string> values = new List<string>();
			// Null when no display property is given or ProjectElement has no property by that
			// name; each element then contributes its ToString().
			PropertyInfo pi = string.IsNullOrEmpty(strDisplayProperty) ? null : typeof(ProjectElement).GetProperty(strDisplayProperty);
			foreach (string strId in (attribute.Value ?? string.Empty).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				ProjectElement pe = UI.DocOutline.ElementsListView.FindElement(m_project.Elements, strId);
				if (pe == null)
					continue;
				object oValue = pi == null ? null : pi.GetValue(pe, null);
				values.Add(oValue == null ? pe.ToString() : oValue.ToString());
			}
			return string.Join(Environment.NewLine, values);
		}

		/// <summary>
		/// True only for columns tagged by CreateAttributeDataColumn; columns added by
		/// VerifyTableColumns carry no tag and return false.
		/// </summary>
		internal static bool IsAttributeColumn(DataColumn column)
		{
			if (!column.ExtendedProperties.ContainsKey(ColumnSourceProperty.Name))
				return false;

			string strColType = column.ExtendedProperties[ColumnSourceProperty.Name] as string;

			return strColType == ColumnSourceProperty.Attribute;
		}

		internal static bool IsOutlineColumn(DataColumn column)
		{
			if (!column.ExtendedProperties.ContainsKey(ColumnSourceProperty.Name))
				return false;

			string strColType = column.ExtendedProperties[ColumnSourceProperty.Name] as string;

			return strColType == ColumnSourceProperty.Outline;
		}

		/// <summary>
		/// Rebuilds the table from scratch, without copying any rows; m_project must not be null.
		/// </summary>
		protected void InitDataSet()
		{
			Type peType;

			DataTable dt = new DataTable(DataTableName);
			peType = typeof(ProjectElement);

            // Properties marked XmlIgnore and indexers get no column.
            var props = peType.GetProperties().Where(XmlReadMode => XmlReadMode.GetIndexParameters().Length == 0 &&
                !Attribute.IsDefined(XmlReadMode, typeof(System.Xml.Serialization.XmlIgnoreAttribute), false)).ToArray();

            foreach (var pi in props)
            {
                // Properties whose type name contains "DalsaBex" (project-defined types) are not
                // tabled.
                if (pi.PropertyType.FullName.Contains("DalsaBex")) continue;

                // A table holds no nullable type: such a column has the underlying type, and null
                // is DBNull.
                DataColumn column = new DataColumn(pi.Name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
                dt.Columns.Add(column);
                // The primary key is set only when unique ids are expected, so duplicate
                // IDs raise on add.
                if (m_bUniqueIds && pi.Name == "ID") dt.PrimaryKey = new DataColumn[] { column };

            }

            DataColumn colOutlineNo = new DataColumn("Numbering", typeof(string));
            colOutlineNo.ExtendedProperties.Add(ColumnSourceProperty.Name, ColumnSourceProperty.Outline);
            dt.Columns.Add(colOutlineNo);

            DataColumn colIndent = new DataColumn("Indent", typeof(int));
            colIndent.ExtendedProperties.Add(ColumnSourceProperty.Name, ColumnSourceProperty.Outline);
            dt.Columns.Add(colIndent);

            // An attribute whose name equals an existing column, such as a property name, gets no
            // column of its own.
            ElementAttributeCollection eaCol = m_project.Elements.GetAttributesInUse();

            m_attrDataColumns = new List<DataColumn>(eaCol.Count);


            for (int i = 0; i < eaCol.Count; i++)
			{
				if (eaCol[i].DataType == ElementAttributeCollection.DataTypes.Reference && !m_bRefAttrs)
					continue;

				if (dt.Columns.Contains(eaCol[i].Name)) continue;

				m_attrDataColumns.Add(CreateAttributeDataColumn(eaCol[i]));
			}

			if (m_attrDataColumns != null && m_attrDataColumns.Count > 0)
				dt.Columns.AddRange(m_attrDataColumns.ToArray());

			// Each rebuild creates a new DataSet, so anyone holding the old ElementsTable keeps
			// the old table and its rows.
			m_dataset = new DataSet();
			m_dataset.Tables.Add(dt);
		}

		/// <summary>
		/// Returns null when the attribute or its name is null. Otherwise it returns a string
		/// column tagged as an attribute column, named with underscores and captioned with the
		/// original name: "Due Date" gives a column named Due_Date captioned "Due Date".
		/// </summary>
		private DataColumn CreateAttributeDataColumn(ElementAttribute ea)
		{
			if (ea == null || ea.Name == null)
				return null;

			DataColumn dcAttr = new DataColumn(FormatColumnName(ea.Name), typeof(string));
			dcAttr.Caption = ea.Name;
			dcAttr.ExtendedProperties.Add(ColumnSourceProperty.Name, ColumnSourceProperty.Attribute);

			if (ea.DataType == ElementAttributeCollection.DataTypes.Reference)
				dcAttr.ReadOnly = true;

			return dcAttr;
		}

		/// <summary>
		/// Null or empty names give null; otherwise each space becomes an underscore.
		/// </summary>
		private string FormatColumnName(string strColumn)
		{
			if (String.IsNullOrEmpty(strColumn))
				return null;

			return strColumn.Replace(' ', '_');
		}

		/// <summary>
		/// Adds a read-only string column for each reference attribute of pe that has none, and an
		/// editable string column for each other attribute, raising ColumnAdded for each new
		/// column.
		/// </summary>
		private void VerifyTableColumns(DataTable dt, ProjectElement pe)
		{
			string colName;
			DataColumn colAttribute;

			foreach (ElementAttribute ea in pe.Attributes)
			{
				colName = FormatColumnName(ea.Name);

				if (ea.DataType == ElementAttributeCollection.DataTypes.Reference && !m_bRefAttrs)
					continue;

				if (!dt.Columns.Contains(colName))
				{
					colAttribute = new DataColumn(colName, typeof(string));
					colAttribute.Caption = ea.Name;
					if (ea.DataType == ElementAttributeCollection.DataTypes.Reference)
						colAttribute.ReadOnly = true;
					dt.Columns.Add(colAttribute);
					OnColumnAdded(new ColumnAddedEventArgs(colAttribute));
				}
			}
		}

		protected virtual void OnColumnAdded(ColumnAddedEventArgs e)
		{
            // The handler is copied to a local so that an unsubscribe between the null check and
            // the call cannot leave it null.
            EventHandler<ColumnAddedEventArgs> handler = this.ColumnAdded;
			if (handler != null)
			{
				handler(this, e);
			}
		}
	}

	internal class ColumnAddedEventArgs : EventArgs
	{
		public DataColumn NewColumn;

		public ColumnAddedEventArgs(DataColumn dc)
		{
			NewColumn = dc;
		}
	}

	/// <summary>
	/// Key and values stored in a column's ExtendedProperties: under the key "Source", the value
	/// "Attribute" or "Outline" marks where the column came from.
	/// </summary>
	internal class ColumnSourceProperty
	{
		internal static string Name = "Source";
		internal static string Attribute = "Attribute";
		internal static string Outline = "Outline";
	}
}
