/*
 * Keeps the saved table layouts of one grid (filter, sort, grouping and per-column display) in a
 * per-grid collection that mirrors the matching entries of the application-wide settings list,
 * selected by control name. The constructor loads that collection from settings, and Add, Remove
 * and Update change both lists together. GetCurrent captures the grid's present state into a
 * layout, and ApplyLayout pushes a layout back onto the grid and its filter strip. The name of the
 * last used layout is read and written through a property of the view settings whose name is given
 * at construction and reached by reflection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;

using DalsaBex.Meridian.WinApp.UI;
using DalsaBex.Meridian.WinApp.Properties;
using DalsaBex.Forms;

namespace DalsaBex.Meridian.WinApp.Logic
{
    class TableLayoutManager
    {
        /// <summary>
        /// Matched against each layout's ControlName to pick this grid's entries out of the shared
        /// settings list.
        /// </summary>
        private string              m_strControl;
		private DataGridView        m_datagrid;
		private TableLayoutCollection m_layouts;
        /// <summary>
        /// Name of a property on the view settings object that holds the last used layout name;
        /// empty disables Current.
        /// </summary>
        private string              m_strLastSettingName;

        internal TableLayoutManager(string strControlName, DataGridView datagrid, string strPropertyName)
        {
			m_datagrid = datagrid;
            m_strLastSettingName = strPropertyName;
            m_strControl = strControlName;
			// Runs at once, so the settings list must already be loaded when the manager is built.
			FillLayouts();
	    }

		public DataGridView DataGrid
		{
			get { return m_datagrid; }
            set { m_datagrid = value; }
		}

		public TableLayoutCollection Layouts
		{
			get { return m_layouts; }
            set { m_layouts = value; }
		}

		public string Current
		{
            get { return GetCurrentLayoutName(); }
            set { SetCurrentLayoutName (value); }
		}

        public string LastLayoutSettingName
        {
            get { return m_strLastSettingName; }
            set { m_strLastSettingName = value; }
        }

		public string ControlName
		{
			get { return m_strControl; }
		}

		internal void Add(TableLayout layout)
		{
			// Layouts that are null or already in this grid's collection are ignored, so neither
			// list gets a duplicate.
			if (layout == null || m_layouts.Contains(layout)) return;

			Settings.Default.View.TableLayouts.Add(layout);
			m_layouts.Add(layout);
		}

		internal void Remove (string layoutname)
		{
			int index = m_layouts.IndexOf(layoutname);
			if (index == -1) return;

			m_layouts.RemoveAt(index);
			// The settings list is assumed to hold every layout of the per-grid list, so this
			// index is not checked for -1. Other grids' layouts may share the name.
			index = IndexInSettings(layoutname);
			Settings.Default.View.TableLayouts.RemoveAt(index);
		}

		internal bool Update(string strLayoutName, TableLayout layout)
		{
			int index = m_layouts.IndexOf(strLayoutName);
			if (index < 0) return false;

			// replace layout in collection
			m_layouts[index] = layout;

			// update settings
			int pos = IndexInSettings(strLayoutName);
			// The old entry is removed and the new one appended, so an updated layout moves to the
			// end of the settings list.
			Settings.Default.View.TableLayouts.RemoveAt(pos);
			Settings.Default.View.TableLayouts.Add(layout);

			return true;
		}

		/// <summary>
		/// Index in the settings list of this grid's layout of that name, or -1.
		/// </summary>
		private int IndexInSettings(string strLayoutName)
		{
			return Settings.Default.View.TableLayouts.ToList().FindIndex(l => l.Name == strLayoutName && l.ControlName == m_strControl);
		}

		internal void SetDefault(string strDefaultName)
		{
			// Runs only when this grid has no saved layouts; it then stores the grid's present
			// state under the given name.
			if (m_layouts.Count > 0) return;
			
			SaveLayout(strDefaultName);
		}

		internal void ApplyLayout (string strLayoutName, DataGridFilterToolStrip gridFilterStrip)
		{
			// The first layout with a matching name is applied; an unknown name leaves the grid
			// unchanged.
			foreach (TableLayout l in m_layouts)
			{
				if (l.Name == strLayoutName)
				{
					ApplyLayout(l, gridFilterStrip);
					break;
				}
			}
		}

		internal void ApplyLayout(TableLayout layout, DataGridFilterToolStrip gridFilterStrip)
		{
            if (layout == null) return;

			gridFilterStrip.Filter = layout.Filter;

			if (m_datagrid is OutlookGrid)
			{
			    OutlookGrid grid = m_datagrid as OutlookGrid;
                if (!string.IsNullOrEmpty(layout.SortColumn))
                {
                    // The column is found by DataPropertyName, not by Name; if none matches, null
                    // is passed to Sort.
                    grid.Sort(m_datagrid.Columns.Cast<DataGridViewColumn>().Where(c => c.DataPropertyName == layout.SortColumn).FirstOrDefault(), layout.SortDirection);
                }
                else
                    grid.Sort(null, ListSortDirection.Ascending);
			        
				if (!string.IsNullOrEmpty(layout.GroupColumn))
					grid.Group(m_datagrid.Columns[layout.GroupColumn], layout.GroupSortDirection);
			    else
                    grid.ClearGroups();
			}
			else
			{
				if (!string.IsNullOrEmpty(layout.SortColumn))
					m_datagrid.Sort(m_datagrid.Columns[layout.SortColumn], layout.SortDirection);
                else
                {
                    // With no sort column, any sort on a BindingSource data source is cleared;
                    // other data sources keep their sort.
                    BindingSource bsource = m_datagrid.DataSource as BindingSource;
                    if (bsource != null) bsource.RemoveSort();
                }
            }

			SetColumnDisplay(layout);
		}

		internal TableLayout SaveLayout()
		{
			return SaveLayout(string.Empty);
		}
		
		internal TableLayout SaveLayout(string strLayoutName)
		{
			TableLayout newlayout = GetCurrent ();

			if (string.IsNullOrEmpty(strLayoutName))
			{
				// The check counts all grids' layouts in settings, not just this grid's, before
				// the name dialog is shown.
				if (Settings.Default.View.TableLayouts.Count == 0) return null;
				
				// get layout name
				EditTableViewsDialog dlg = new EditTableViewsDialog();
				dlg.SelectedLayout = strLayoutName;
				dlg.Layouts = this;
				dlg.ShowDialog(Program.UI);

				// The name comes from the dialog, and the layout is not added to either list here.
				newlayout.Name = dlg.SelectedLayout;
			}
			else
			{
				newlayout.Name = strLayoutName;
				Add(newlayout);
			}
			return newlayout;
		}

		internal TableLayout GetCurrent()
		{
			TableLayout newlayout = new TableLayout();

			// save column display
			foreach (DataGridViewColumn c in m_datagrid.Columns)
				newlayout.ColumnDispaly.Add(new TableLayout.ColumnDisplyDef(c.Name, c.HeaderText, c.DisplayIndex, c.Visible, c.Width));

			// For an OutlookGrid this filter is replaced below by the grid's RowFilter.
			BindingSource bsource = m_datagrid.DataSource as BindingSource;
			if (bsource != null)
				newlayout.Filter = bsource.Filter;

			if (m_datagrid is OutlookGrid)
			{
				OutlookGrid grid = (OutlookGrid)m_datagrid;
				newlayout.Filter = grid.RowFilter;
                if ((grid.GroupTemplate.Column != null) && (!string.IsNullOrEmpty(grid.GroupTemplate.Column.Name)))
				{
                    newlayout.GroupColumn = grid.GroupTemplate.Column.Name;
                    // Every sort order other than Ascending is stored as Descending.
                    newlayout.GroupSortDirection = (grid.GroupTemplate.SortOrder == SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending;
				}

                if (!string.IsNullOrEmpty(grid.SortedColumnName))
				{
                    newlayout.SortColumn = grid.SortedColumnName;
                    newlayout.SortDirection = (grid.SortOrder == SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending;
				}
			}
			else
			{
				// A plain grid with SortOrder None leaves SortColumn unset, so applying the layout
				// later clears the sort.
				if (m_datagrid.SortOrder != SortOrder.None)
				{
					newlayout.SortColumn = m_datagrid.SortedColumn.Name;
					newlayout.SortDirection = (m_datagrid.SortOrder == SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending;
				}
			}

			newlayout.ControlName = m_strControl;
			return newlayout;
		}

		protected void FillLayouts()
		{
			if (m_layouts == null) m_layouts = new TableLayoutCollection();
			else m_layouts.Clear();
		
			// Only layouts whose ControlName equals this grid's are taken; the shared settings
			// list is not changed.
			foreach (TableLayout l in Settings.Default.View.TableLayouts)
			{
				if (m_strControl == l.ControlName)
					m_layouts.Add(l);		
			}
		}

		private void SetColumnDisplay(TableLayout layout)
		{
			foreach (DataGridViewColumn c in m_datagrid.Columns)
			{
				// Every column starts visible only for the layout named after the default resource
				// string. Stored definitions then override this column by column. With a
				// non-default layout holding definitions for three of five columns, the other two
				// stay hidden.
				c.Visible = layout.Name == Properties.Resources.DefaultString;

				if ((layout.ColumnDispaly == null) || layout.ColumnDispaly.Count == 0) continue; // do not change default display
				if (!layout.ColumnDispaly.ContainsKey(c.Name)) continue;

				TableLayout.ColumnDisplyDef def = layout.ColumnDispaly[c.Name];

                // A stored index equal to or above the column count is skipped, so the column
                // keeps its display position.
                if (def.DisplayIndex < m_datagrid.Columns.Count)
                    c.DisplayIndex = def.DisplayIndex;

                c.Visible = def.Visible;

                // A width of zero or less keeps the column's present width.
                if (def.Width>0)
                    c.Width = def.Width;
			}
		}

        protected void SetCurrentLayoutName(string value) 
        {
            if (string.IsNullOrEmpty(m_strLastSettingName)) return;

            try
            {
                // retrieve the property by name
                Type type = Settings.Default.View.GetType();
                // Any failure, such as an unknown property name or a wrong type, is swallowed, and
                // nothing is stored.
                object o = type.InvokeMember(m_strLastSettingName, BindingFlags.SetProperty, null, Settings.Default.View, new object[] { value });
            }
            catch
            {
            }
        }

        protected string GetCurrentLayoutName () 
        {
            // Returns null when no property name is set, but an empty string when the value is
            // null or the lookup throws, so callers can tell the two cases apart.
            if (string.IsNullOrEmpty(m_strLastSettingName)) return null;

            Type type = Settings.Default.View.GetType();
            try
            {
                // retrieve the property by name
                object rc = type.InvokeMember(m_strLastSettingName, BindingFlags.GetProperty, null, Settings.Default.View, null);
                return rc==null?string.Empty:rc.ToString();
            }
            catch (Exception)
            {
                return string.Empty; 
            }
        }
    }
}
