using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// Column of <see cref="DataGridViewColorCell"/>s: a colour swatch, edited with the colour
	/// drop-down.
	/// </summary>
	public class DataGridViewColorColumn : DataGridViewColumn
	{
		public DataGridViewColorColumn() : base(new DataGridViewColorCell())
		{
		}

		public override DataGridViewCell CellTemplate
		{
			get { return base.CellTemplate; }
			set
			{
				// Only colour cells may be the template, so every new row gets a swatch.
				if (value != null && !(value is DataGridViewColorCell))
					throw new InvalidCastException("Must be a DataGridViewColorCell");
				base.CellTemplate = value;
			}
		}
	}

	/// <summary>
	/// The colour drop-down hosted in a grid cell while it is edited.
	/// </summary>
	public class DataGridViewColorEditingControl : ColorEditorDropDown, IDataGridViewEditingControl
	{
		private DataGridView m_dataGridView;
		private bool m_bValueChanged = false;
		private int m_nRowIndex;

		public DataGridViewColorEditingControl()
		{
			this.ColorChanged += new EventHandler(DataGridViewColorEditingControl_ColorChanged);
		}

		#region IDataGridViewEditingControl Members
		public object EditingControlFormattedValue
		{
			get { return SelectedColor; }
			set
			{
				if (value is Color)
					SelectedColor = (Color)value;
			}
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return EditingControlFormattedValue;
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			this.Font = dataGridViewCellStyle.Font;
		}

		public int EditingControlRowIndex
		{
			get { return m_nRowIndex; }
			set { m_nRowIndex = value; }
		}

		public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
		{
			// The drop-down opens with its button; every key goes on to the grid.
			return !dataGridViewWantsInputKey;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
		}

		public bool RepositionEditingControlOnValueChange
		{
			get { return false; }
		}

		public DataGridView EditingControlDataGridView
		{
			get { return m_dataGridView; }
			set { m_dataGridView = value; }
		}

		public bool EditingControlValueChanged
		{
			get { return m_bValueChanged; }
			set { m_bValueChanged = value; }
		}

		public Cursor EditingPanelCursor
		{
			get { return base.Cursor; }
		}
		#endregion

		private void DataGridViewColorEditingControl_ColorChanged(object sender, EventArgs e)
		{
			// The grid is told that the cell is dirty, so the new colour is committed when the
			// edit ends.
			m_bValueChanged = true;
			if (m_dataGridView != null)
				m_dataGridView.NotifyCurrentCellDirty(true);
		}
	}
}
