using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DalsaBex.Forms;
using DalsaBex.Meridian.WinApp.Logic;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// Table of the project's elements: one row per element and one column per element property,
	/// outline value and attribute in use, as DataBuilder builds them. Saved views (columns, sort,
	/// group and filter) are kept by a TableLayoutManager under this control's name; the last view
	/// shown is remembered in the View setting named by SelectedLayoutSetting.
	/// </summary>
	public class TableViewControl : UserControl
	{
		private ElementCollection m_elements;
		private DataBuilder m_data;
		private TableLayoutManager m_layouts;
		private string m_strLayoutSetting;
		/// <summary>
		/// True while the view list is filled from code, so no view is applied.
		/// </summary>
		private bool m_bInitalizing = false;

		private IContainer components = null;
		private ToolStrip tsViews;
		private ToolStripLabel tslViews;
		private ToolStripComboBox tscbViews;
		private ToolStripButton tspbSaveView;
		private DataGridFilterToolStrip tsFilter;
		private OutlookGrid dgvElements;
		private BindingSource bsElements;
		private ContextMenuStrip cmuColumn;
		private ToolStripMenuItem cmuGroupBy;
		private ToolStripMenuItem cmuClearGroup;

		public TableViewControl()
		{
			InitializeComponent();
			FormattedDataGrid.FormatGridView(dgvElements);
			tsFilter.DataGrid = dgvElements;
		}

		#region properties
		/// <summary>
		/// The name of the View setting that holds the name of the last view shown.
		/// </summary>
		[DefaultValue(null)]
		public string SelectedLayoutSetting
		{
			get { return m_strLayoutSetting; }
			set
			{
				m_strLayoutSetting = value;
				if (m_layouts != null)
					m_layouts.LastLayoutSettingName = value;
			}
		}

		/// <summary>
		/// The elements shown; null empties the table. The table follows later changes of the
		/// collection, its elements and their attribute values.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal ElementCollection Elements
		{
			get { return m_elements; }
			set
			{
				HookElements(false);
				m_elements = value;
				HookElements(true);
				BuildTable();
			}
		}

		/// <summary>
		/// The table the grid shows, with the views, filter and grouping of this control.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal DataTable Table
		{
			get { return bsElements.DataSource as DataTable; }
			set
			{
				// The grid is bound anew, so that it builds its columns from the new table; the old
				// filter and sort may name columns the new table lacks.
				dgvElements.DataSource = null;
				if (bsElements.DataSource != null)
				{
					bsElements.RemoveFilter();
					bsElements.RemoveSort();
				}
				bsElements.DataSource = value;
				dgvElements.DataSource = bsElements;
				tsFilter.UpdateColumns();
				if (value == null)
					return;

				if (m_layouts == null)
					m_layouts = new TableLayoutManager(this.Name, dgvElements, m_strLayoutSetting);
				// The first table shown becomes the default view when this control has none saved.
				m_layouts.SetDefault(Properties.Resources.DefaultString);
				string strView = m_layouts.Current;
				ShowView(string.IsNullOrEmpty(strView) ? Properties.Resources.DefaultString : strView);
			}
		}
		#endregion

		#region methods
		/// <summary>
		/// Stores the grid's current columns, sort, group and filter in the view shown, so they
		/// come back with the next table.
		/// </summary>
		internal void SaveView()
		{
			if (m_layouts == null || Table == null)
				return;
			string strView = m_layouts.Current;
			if (string.IsNullOrEmpty(strView))
				return;
			TableLayout layout = m_layouts.GetCurrent();
			layout.Name = strView;
			if (!m_layouts.Update(strView, layout))
				m_layouts.Add(layout);
		}

		private void ShowView(string strView)
		{
			m_layouts.ApplyLayout(strView, tsFilter);
			m_layouts.Current = strView;
			tsFilter.UpdateColumns();
			FillViews();
		}

		private void FillViews()
		{
			m_bInitalizing = true;
			try
			{
				tscbViews.Items.Clear();
				foreach (TableLayout layout in m_layouts.Layouts)
					tscbViews.Items.Add(layout.Name);
				tscbViews.SelectedItem = m_layouts.Current;
			}
			finally
			{
				m_bInitalizing = false;
			}
		}

		/// <summary>
		/// Builds the table anew from the elements.
		/// </summary>
		private void BuildTable()
		{
			if (m_elements == null || m_elements.Project == null)
			{
				m_data = null;
				Table = null;
				return;
			}
			m_data = new DataBuilder(m_elements.Project);
			foreach (ProjectElement pe in m_elements)
				m_data.AddElement(pe);
			m_data.ColumnAdded += m_data_ColumnAdded;
			Table = m_data.ElementsTable;
		}

		/// <summary>
		/// Index of the element's row in the table, or -1.
		/// </summary>
		private int FindRow(ProjectElement pe)
		{
			DataTable dt = m_data == null ? null : m_data.ElementsTable;
			if (dt == null || !dt.Columns.Contains("ID"))
				return -1;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				if (pe.ID.Equals(dt.Rows[i]["ID"]))
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Builds the element's row again in its place.
		/// </summary>
		private void UpdateRow(ProjectElement pe)
		{
			int nRow = FindRow(pe);
			if (nRow < 0)
				return;
			m_data.ElementsTable.Rows.RemoveAt(nRow);
			m_data.InsertElement(pe, nRow);
		}

		private void HookElements(bool bHook)
		{
			if (m_elements == null)
				return;
			if (bHook)
			{
				m_elements.CollectionChanged += m_elements_CollectionChanged;
				m_elements.ElementAttributeValueChanged += m_elements_ElementAttributeValueChanged;
			}
			else
			{
				m_elements.CollectionChanged -= m_elements_CollectionChanged;
				m_elements.ElementAttributeValueChanged -= m_elements_ElementAttributeValueChanged;
			}
			foreach (ProjectElement pe in m_elements)
				HookElement(pe, bHook);
		}

		private void HookElement(ProjectElement pe, bool bHook)
		{
			pe.PropertyChanged -= element_PropertyChanged;
			pe.Outline.PropertyChanged -= outline_PropertyChanged;
			if (!bHook)
				return;
			pe.PropertyChanged += element_PropertyChanged;
			pe.Outline.PropertyChanged += outline_PropertyChanged;
		}
		#endregion

		#region event handlers
		private void m_elements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (m_data == null)
				return;
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					for (int i = 0; i < e.NewItems.Count; i++)
					{
						ProjectElement pe = (ProjectElement)e.NewItems[i];
						HookElement(pe, true);
						m_data.InsertElement(pe, e.NewStartingIndex + i);
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					foreach (ProjectElement pe in e.OldItems)
					{
						HookElement(pe, false);
						int nRow = FindRow(pe);
						if (nRow > -1)
							m_data.ElementsTable.Rows.RemoveAt(nRow);
					}
					break;
				default:
					// Moves, replacements and resets rebuild the whole table.
					foreach (ProjectElement pe in m_elements)
						HookElement(pe, true);
					BuildTable();
					break;
			}
		}

		private void m_elements_ElementAttributeValueChanged(object sender, ElementCollection.ElementAttributeValueChangedEventArgs e)
		{
			ProjectElement pe = DocOutline.ElementsListView.FindElement(m_elements, e.ElementId);
			if (pe != null)
				UpdateRow(pe);
		}

		/// <summary>
		/// An attribute new to the table got a column: the grid is bound again to show it, with
		/// the view shown.
		/// </summary>
		private void m_data_ColumnAdded(object sender, ColumnAddedEventArgs e)
		{
			SaveView();
			Table = m_data.ElementsTable;
		}

		private void element_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateRow((ProjectElement)sender);
		}

		private void outline_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			foreach (ProjectElement pe in m_elements)
			{
				if (pe.Outline == sender)
				{
					UpdateRow(pe);
					break;
				}
			}
		}

		private void dgvElements_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Attribute columns are named with '_' for ' '; their headers show the attribute name.
			DataTable dt = Table;
			if (dt == null)
				return;
			foreach (DataGridViewColumn c in dgvElements.Columns)
			{
				if (dt.Columns.Contains(c.DataPropertyName))
					c.HeaderText = dt.Columns[c.DataPropertyName].Caption;
			}
		}

		private void tscbViews_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_bInitalizing || m_layouts == null || tscbViews.SelectedItem == null)
				return;
			ShowView((string)tscbViews.SelectedItem);
		}

		/// <summary>
		/// Saves the grid's state as a view whose name is chosen in the views dialog.
		/// </summary>
		private void tspbSaveView_Click(object sender, EventArgs e)
		{
			if (m_layouts == null)
				return;
			TableLayout layout = m_layouts.SaveLayout();
			if (layout != null && !string.IsNullOrEmpty(layout.Name))
			{
				if (!m_layouts.Update(layout.Name, layout))
					m_layouts.Add(layout);
				m_layouts.Current = layout.Name;
			}
			FillViews();
		}

		private void dgvElements_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right || e.ColumnIndex < 0)
				return;
			cmuGroupBy.Tag = dgvElements.Columns[e.ColumnIndex];
			cmuClearGroup.Enabled = dgvElements.GroupTemplate.Column != null;
			cmuColumn.Show(dgvElements, dgvElements.PointToClient(Cursor.Position));
		}

		private void cmuGroupBy_Click(object sender, EventArgs e)
		{
			DataGridViewColumn column = cmuGroupBy.Tag as DataGridViewColumn;
			if (column != null)
				dgvElements.Group(column, ListSortDirection.Ascending);
		}

		private void cmuClearGroup_Click(object sender, EventArgs e)
		{
			dgvElements.ClearGroups();
		}
		#endregion

		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tsViews = new System.Windows.Forms.ToolStrip();
			this.tslViews = new System.Windows.Forms.ToolStripLabel();
			this.tscbViews = new System.Windows.Forms.ToolStripComboBox();
			this.tspbSaveView = new System.Windows.Forms.ToolStripButton();
			this.tsFilter = new DalsaBex.Meridian.WinApp.UI.DataGridFilterToolStrip();
			this.dgvElements = new DalsaBex.Forms.OutlookGrid();
			this.bsElements = new System.Windows.Forms.BindingSource(this.components);
			this.cmuColumn = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmuGroupBy = new System.Windows.Forms.ToolStripMenuItem();
			this.cmuClearGroup = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.dgvElements)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsElements)).BeginInit();
			this.tsViews.SuspendLayout();
			this.cmuColumn.SuspendLayout();
			this.SuspendLayout();
			// 
			// tsViews
			// 
			this.tsViews.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsViews.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tslViews,
				this.tscbViews,
				this.tspbSaveView});
			this.tsViews.Name = "tsViews";
			this.tsViews.TabIndex = 0;
			// 
			// tslViews
			// 
			this.tslViews.Name = "tslViews";
			this.tslViews.Text = "View:";
			// 
			// tscbViews
			// 
			this.tscbViews.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tscbViews.Name = "tscbViews";
			this.tscbViews.Size = new System.Drawing.Size(150, 25);
			this.tscbViews.SelectedIndexChanged += new System.EventHandler(this.tscbViews_SelectedIndexChanged);
			// 
			// tspbSaveView
			// 
			this.tspbSaveView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tspbSaveView.Name = "tspbSaveView";
			this.tspbSaveView.Text = "Save View...";
			this.tspbSaveView.ToolTipText = "Save the columns, sort, group and filter as a view";
			this.tspbSaveView.Click += new System.EventHandler(this.tspbSaveView_Click);
			// 
			// tsFilter
			// 
			this.tsFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.tsFilter.Name = "tsFilter";
			this.tsFilter.TabIndex = 1;
			// 
			// dgvElements
			// 
			this.dgvElements.AllowUserToAddRows = false;
			this.dgvElements.AllowUserToDeleteRows = false;
			this.dgvElements.AllowUserToOrderColumns = true;
			this.dgvElements.DataSource = this.bsElements;
			this.dgvElements.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvElements.Name = "dgvElements";
			this.dgvElements.ReadOnly = true;
			this.dgvElements.TabIndex = 2;
			this.dgvElements.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvElements_DataBindingComplete);
			this.dgvElements.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvElements_ColumnHeaderMouseClick);
			// 
			// cmuColumn
			// 
			this.cmuColumn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.cmuGroupBy,
				this.cmuClearGroup});
			this.cmuColumn.Name = "cmuColumn";
			// 
			// cmuGroupBy
			// 
			this.cmuGroupBy.Name = "cmuGroupBy";
			this.cmuGroupBy.Text = "Group By This Column";
			this.cmuGroupBy.Click += new System.EventHandler(this.cmuGroupBy_Click);
			// 
			// cmuClearGroup
			// 
			this.cmuClearGroup.Name = "cmuClearGroup";
			this.cmuClearGroup.Text = "Clear Group";
			this.cmuClearGroup.Click += new System.EventHandler(this.cmuClearGroup_Click);
			// 
			// TableViewControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dgvElements);
			this.Controls.Add(this.tsFilter);
			this.Controls.Add(this.tsViews);
			this.Name = "TableViewControl";
			this.Size = new System.Drawing.Size(500, 200);
			((System.ComponentModel.ISupportInitialize)(this.dgvElements)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsElements)).EndInit();
			this.tsViews.ResumeLayout(false);
			this.tsViews.PerformLayout();
			this.cmuColumn.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
