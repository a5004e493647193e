using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// Tool strip that filters the rows of a grid bound to a BindingSource: the text typed is
	/// searched in the chosen column, or in every visible column, and becomes the row filter of
	/// the BindingSource.
	/// </summary>
	public class DataGridFilterToolStrip : ToolStrip
	{
		private const string ALL_COLUMNS = "(All Columns)";

		private DataGridView m_datagrid;
		/// <summary>
		/// True while the controls are set from code, so their change events build no filter.
		/// </summary>
		private bool m_bInitalizing = false;

		private ToolStripLabel tslFilter;
		private ToolStripComboBox tscbColumns;
		private ToolStripTextBox tstxtFilter;
		private ToolStripButton tspbClear;

		public DataGridFilterToolStrip()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The grid whose rows are filtered; its data source must be a BindingSource.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataGridView DataGrid
		{
			get { return m_datagrid; }
			set
			{
				m_datagrid = value;
				UpdateColumns();
			}
		}

		/// <summary>
		/// The row filter of the grid's BindingSource, null when there is none. Setting it (as a
		/// saved layout does) clears the search text, since a filter is not read back into it.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Filter
		{
			get
			{
				BindingSource source = Source;
				return source == null || string.IsNullOrEmpty(source.Filter) ? null : source.Filter;
			}
			set
			{
				m_bInitalizing = true;
				try
				{
					tstxtFilter.Text = string.Empty;
				}
				finally
				{
					m_bInitalizing = false;
				}
				SetFilter(value);
			}
		}

		private BindingSource Source
		{
			get { return m_datagrid == null ? null : m_datagrid.DataSource as BindingSource; }
		}

		/// <summary>
		/// Refills the column list from the grid's visible bound columns, keeping the chosen one
		/// when it is still there.
		/// </summary>
		internal void UpdateColumns()
		{
			string strSelected = tscbColumns.SelectedItem as string;
			m_bInitalizing = true;
			try
			{
				tscbColumns.Items.Clear();
				tscbColumns.Items.Add(ALL_COLUMNS);
				foreach (string strColumn in GetFilterColumns(null))
					tscbColumns.Items.Add(strColumn);
				int nIndex = strSelected == null ? -1 : tscbColumns.Items.IndexOf(strSelected);
				tscbColumns.SelectedIndex = nIndex < 0 ? 0 : nIndex;
			}
			finally
			{
				m_bInitalizing = false;
			}
		}

		/// <summary>
		/// Builds a row filter that finds the text, anywhere and in any case, in one of the
		/// columns: "Convert([Text], 'System.String') LIKE '*a*'" OR'ed over the columns. Null
		/// for empty text or no columns.
		/// </summary>
		internal static string BuildFilter(string strText, IEnumerable<string> columns)
		{
			if (string.IsNullOrEmpty(strText))
				return null;

			// LIKE wildcards and brackets in the text are matched literally, quotes are doubled.
			StringBuilder sbValue = new StringBuilder();
			foreach (char c in strText)
			{
				if (c == '*' || c == '%' || c == '[' || c == ']')
					sbValue.Append('[').Append(c).Append(']');
				else if (c == '\'')
					sbValue.Append("''");
				else
					sbValue.Append(c);
			}

			StringBuilder sbFilter = new StringBuilder();
			foreach (string strColumn in columns)
			{
				if (sbFilter.Length > 0)
					sbFilter.Append(" OR ");
				sbFilter.AppendFormat("Convert([{0}], 'System.String') LIKE '*{1}*'", strColumn.Replace("]", "\\]"), sbValue);
			}
			return sbFilter.Length == 0 ? null : sbFilter.ToString();
		}

		/// <summary>
		/// The bound, visible columns of the grid in display order whose values convert to text
		/// (strings, numbers, dates, ids), or only the named one.
		/// </summary>
		private List<string> GetFilterColumns(string strOnly)
		{
			List<string> columns = new List<string>();
			if (m_datagrid == null)
				return columns;
			foreach (DataGridViewColumn col in m_datagrid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
			{
				if (col.Visible && !string.IsNullOrEmpty(col.DataPropertyName) && (strOnly == null || strOnly == col.DataPropertyName)
					&& (col.ValueType == null || col.ValueType == typeof(Guid) || typeof(IConvertible).IsAssignableFrom(col.ValueType)))
					columns.Add(col.DataPropertyName);
			}
			return columns;
		}

		private void SetFilter(string strFilter)
		{
			BindingSource source = Source;
			if (source == null)
				return;
			try
			{
				if (string.IsNullOrEmpty(strFilter))
					source.RemoveFilter();
				else
					source.Filter = strFilter;
			}
			catch (EvaluateException)
			{
				// A saved filter may name a column this table lacks; then all rows are shown.
				source.RemoveFilter();
				strFilter = null;
			}
			tstxtFilter.ToolTipText = strFilter;
		}

		private void ApplySearch()
		{
			if (m_bInitalizing)
				return;
			string strColumn = tscbColumns.SelectedIndex > 0 ? (string)tscbColumns.SelectedItem : null;
			SetFilter(BuildFilter(tstxtFilter.Text, GetFilterColumns(strColumn)));
		}

		private void tstxtFilter_TextChanged(object sender, EventArgs e)
		{
			ApplySearch();
		}

		private void tscbColumns_SelectedIndexChanged(object sender, EventArgs e)
		{
			ApplySearch();
		}

		private void tspbClear_Click(object sender, EventArgs e)
		{
			Filter = null;
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.tslFilter = new System.Windows.Forms.ToolStripLabel();
			this.tscbColumns = new System.Windows.Forms.ToolStripComboBox();
			this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
			this.tspbClear = new System.Windows.Forms.ToolStripButton();
			this.SuspendLayout();
			// 
			// tslFilter
			// 
			this.tslFilter.Name = "tslFilter";
			this.tslFilter.Text = "Filter:";
			// 
			// tscbColumns
			// 
			this.tscbColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tscbColumns.Name = "tscbColumns";
			this.tscbColumns.Size = new System.Drawing.Size(121, 25);
			this.tscbColumns.ToolTipText = "Column to search";
			this.tscbColumns.SelectedIndexChanged += new System.EventHandler(this.tscbColumns_SelectedIndexChanged);
			// 
			// tstxtFilter
			// 
			this.tstxtFilter.Name = "tstxtFilter";
			this.tstxtFilter.Size = new System.Drawing.Size(150, 25);
			this.tstxtFilter.TextChanged += new System.EventHandler(this.tstxtFilter_TextChanged);
			// 
			// tspbClear
			// 
			this.tspbClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tspbClear.Name = "tspbClear";
			this.tspbClear.Text = "Clear";
			this.tspbClear.ToolTipText = "Show all rows";
			this.tspbClear.Click += new System.EventHandler(this.tspbClear_Click);
			// 
			// DataGridFilterToolStrip
			// 
			this.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tslFilter,
				this.tscbColumns,
				this.tstxtFilter,
				this.tspbClear});
			this.ResumeLayout(false);
		}
		#endregion
	}
}
