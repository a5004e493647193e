/*
 * Edits a collection of element attributes in one grid and, beside it, the choice list of the
 * attribute on the current row in a second grid. Setting ElementAttributes binds the collection
 * through elementAttributeCollectionBindingSource and sorts the rows by the hidden DisplayIndex
 * column. The choices binding source is chained to that binding source with the member Choices, so
 * the second grid follows whichever attribute is current. Moving the current cell shows the
 * choices grid and its label only for attributes of type Choice. The toolbar buttons move the
 * current attribute up or down, Insert appends a new one, and the Description column is resized to
 * fill the grid whenever its width or vertical scroll bar changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalsaBex.Forms;
using DalsaBex.Meridian.WinApp.Properties;

namespace DalsaBex.Meridian.WinApp.UI.Options
{
    /// <summary>
    /// Provides element attribute editing.
    /// </summary>
    public partial class AttributesOptions : UserControl
    {
        /// <summary>
        /// Each name is both the grid column's Name, used for lookups such as Columns[DESC_COL],
        /// and the bound property of ElementAttribute.
        /// </summary>
        private const string NAME_COL = "Name";
        private const string VALUE_COL =  "Value";
        private const string DATATYPE_COL = "DataType";
        private const string ELETYPE_COL  = "ElementType";
        private const string DESC_COL     = "Description";
        private const string REQ_COL      = "IsRequired";

        /// <summary>
        /// The collection being edited; it stays null until ElementAttributes is set, and every
        /// edit method returns early while it is null.
        /// </summary>
        private ElementAttributeCollection m_Attributes;

        /// <summary>
        /// Initializes a new instance of the <c>AttributesOptions</c> class.
        /// </summary>
        public AttributesOptions()
        {
            // The grids must exist before they are formatted and given columns, so the designer
            // setup runs first.
            InitializeComponent();

            FormattedDataGrid.FormatGridView(dgvAttributes);
            FormattedDataGrid.FormatGridView(dgvChoices);

            InitGrid();
            InitChoicesGrid();
        }

        /// <summary>
        /// Sets and Gets the declared element attributes
        /// </summary>
        public ElementAttributeCollection ElementAttributes
        {
            get
            {
                // Save runs only once a collection has been assigned, and always before the
                // collection is handed back.
                if (m_Attributes != null)
                    Save();
                
                return m_Attributes;
            }
            set
            {
                m_Attributes = value;
                // Assigning null keeps the old grid binding, because BindData is skipped.
                if (m_Attributes != null) BindData();
            }
        }

        //*** Private
        private void Save()
        {
        }
        private void InitGrid()
        {
            // Columns are added by hand below, so the grid must not create its own from the bound
            // properties.
            dgvAttributes.AutoGenerateColumns = false;

            var nameColumn = new DataGridViewTextBoxColumn();
            nameColumn.DataPropertyName	= NAME_COL;
            nameColumn.Name		    = NAME_COL;
            nameColumn.HeaderText	= NAME_COL;
            nameColumn.ToolTipText  = "Element Attribute Name";
            nameColumn.DisplayIndex = 0;
            nameColumn.Width        = 80;
            nameColumn.SortMode		= DataGridViewColumnSortMode.Programmatic;

            var descColumn = new DataGridViewTextBoxColumn();
            descColumn.DataPropertyName     = DESC_COL;
            descColumn.Name                 = DESC_COL;
            descColumn.HeaderText	        = DESC_COL;
            descColumn.ToolTipText          = "Attribute Description";
            descColumn.DisplayIndex         = 1;
            descColumn.SortMode		        = DataGridViewColumnSortMode.Programmatic;

            // The Value, FormattedValue and DisplayIndex columns are hidden; they are still bound
            // to their properties, and DisplayIndex is what the grid sorts on.
            var fmtValuesColumn = new DataGridViewTextBoxColumn();
            fmtValuesColumn.DataPropertyName	= "FormattedValue";
            fmtValuesColumn.Name		        = "FormattedValue";
            fmtValuesColumn.HeaderText    	    = "FormattedValue";
            fmtValuesColumn.ToolTipText         = "FormattedValue";
            fmtValuesColumn.DisplayIndex        = 5;
            fmtValuesColumn.Visible             = false;
            fmtValuesColumn.Width               = 10;
            fmtValuesColumn.SortMode		    = DataGridViewColumnSortMode.Programmatic;

            var valuesColumn = new DataGridViewTextBoxColumn();
            valuesColumn.DataPropertyName   = VALUE_COL;
            valuesColumn.Name               = VALUE_COL;
            valuesColumn.HeaderText         = VALUE_COL;
            valuesColumn.ToolTipText        = "Element Attribute Default Value";
            valuesColumn.Visible            = false;
            valuesColumn.Width              = 10;
            valuesColumn.SortMode		    = DataGridViewColumnSortMode.Programmatic;

            var typeColumn = new DataGridViewComboBoxColumn();
            typeColumn.DataPropertyName = DATATYPE_COL;
            typeColumn.Name	            = DATATYPE_COL;
            typeColumn.HeaderText       = "Data Type";
            typeColumn.ToolTipText      = "Element Attribute Data Type";
            typeColumn.DisplayIndex     = 2;
            typeColumn.FlatStyle        = FlatStyle.Flat;
            typeColumn.Width            = 60;
            typeColumn.SortMode		    = DataGridViewColumnSortMode.Programmatic;
            var typeEleColumn = new DataGridViewComboBoxColumn();
            typeEleColumn.DataPropertyName  = ELETYPE_COL;
            typeEleColumn.Name              = ELETYPE_COL;
            typeEleColumn.HeaderText        = "Element Type";
            typeEleColumn.ToolTipText       = "Associated Element Type";
            typeEleColumn.DisplayIndex      = 3;
            typeEleColumn.FlatStyle         = FlatStyle.Flat;
            typeEleColumn.Width             = 80;

            // Fills the combo's items from the settings before the column is added to the grid.
            UpdateElementTypes(typeEleColumn);

            typeEleColumn.SortMode          = DataGridViewColumnSortMode.Programmatic;

            var requiredColumn = new DataGridViewCheckBoxColumn();
            requiredColumn.DataPropertyName = REQ_COL;
            requiredColumn.Name             = REQ_COL;
            requiredColumn.HeaderText       = "Required";
            requiredColumn.ToolTipText      = "Attribute is required in Outline";
            requiredColumn.DisplayIndex     = 4;
            requiredColumn.Width            = 55;
            requiredColumn.SortMode		    = DataGridViewColumnSortMode.Programmatic;

            var cOrder = new DataGridViewTextBoxColumn();
            cOrder.Name                     = "DisplayIndex";
            cOrder.DataPropertyName	        = "DisplayIndex";
            cOrder.HeaderText	            = "Order";
            cOrder.ToolTipText              = "Order";
            cOrder.SortMode                 = DataGridViewColumnSortMode.Programmatic;
            cOrder.Width                    = 10;
            cOrder.Visible                  = false;

            dgvAttributes.Columns.Add(nameColumn);
            dgvAttributes.Columns.Add(descColumn);
            dgvAttributes.Columns.Add(valuesColumn);
            dgvAttributes.Columns.Add(typeColumn);

            dgvAttributes.Columns.Add(typeEleColumn);
            dgvAttributes.Columns.Add(requiredColumn);
            dgvAttributes.Columns.Add(fmtValuesColumn);
            dgvAttributes.Columns.Add(cOrder);

            // Hooks the vertical scroll bar so that showing or hiding it resizes the Description
            // column.
            InitGridEvents(dgvAttributes);

            // Gives the Description column its starting width, which depends on the other columns
            // added above.
            SizeGrid();
        }
        /// <summary>
        /// Initializes the specified grid
        /// </summary>
        private void InitChoicesGrid()
        {
            var textColumn = new DataGridViewTextBoxColumn();
       	    textColumn.DataPropertyName	= "Text";
       	    textColumn.HeaderText 		= "Text";
       	    textColumn.Name				= "cText";
       	    textColumn.Width 			= 135;

            var valuesColumn = new DataGridViewTextBoxColumn();
       	    valuesColumn.DataPropertyName	= VALUE_COL;
       	    valuesColumn.HeaderText 		= VALUE_COL;
       	    valuesColumn.Name				= "cValue";
       	    valuesColumn.Width 			    = 065;

            dgvChoices.Columns.AddRange(new DataGridViewColumn[] {
                textColumn,
                valuesColumn});
        }

        private void SizeGrid()
        {
            if (dgvAttributes == null  || dgvAttributes.Columns.Count == 0) return;

            int vsw = IsScrolVisible(typeof(VScrollBar)) ? SystemInformation.VerticalScrollBarWidth : 0;
            // The Description column takes the width the other visible columns, the row headers,
            // any scroll bar and 3 pixels leave free. For example, with the grid 519 wide, Name
            // 80, Description 100, Data Type 60, Element Type 80, Required 55, headers 20 and no
            // scroll bar: 519 - 375 - 20 + 100 - 0 - 3 = 221.
            dgvAttributes.Columns[DESC_COL].Width = 
                dgvAttributes.Width 
                - dgvAttributes.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) 
                - dgvAttributes.RowHeadersWidth + dgvAttributes.Columns[DESC_COL].Width 
                - vsw - 3;
        }
        private void InitGridEvents(DataGridView dgv)
        {
            // The handler is removed before it is added so that repeated calls never attach it
            // twice.
            for (int i = 0; i < dgv.Controls.Count; i++)
            {
                if (dgv.Controls[i] is VScrollBar)
                {
                    (dgv.Controls[i] as VScrollBar).VisibleChanged -= new System.EventHandler(dgv_VSVisibleChanged);
                    (dgv.Controls[i] as VScrollBar).VisibleChanged += new System.EventHandler(dgv_VSVisibleChanged);
                }
            }
        }

        private bool IsScrolVisible(Type typeScrollBar)
        {
            // The first child whose type matches exactly decides the result; a grid with no such
            // child counts as having no visible scroll bar.
            for (int i = 0; i < dgvAttributes.Controls.Count; i++)
            {
                if (dgvAttributes.Controls[i].GetType() == typeScrollBar)
                {
                    return dgvAttributes.Controls[i].Visible;
                }
            }
            return false;
        }

        private void BindData()
        {
            if (m_Attributes == null)
                return;
            elementAttributeCollectionBindingSource.DataSource = m_Attributes;
            dgvAttributes.DataSource = elementAttributeCollectionBindingSource;
            // Rows appear in DisplayIndex order, not in the collection's own order.
            dgvAttributes.Sort(dgvAttributes.Columns["DisplayIndex"], ListSortDirection.Ascending);

            // With the designer's DataMember of Choices, the choices grid shows the Choices of the
            // attribute the attributes binding source has as current.
            choicesBindingSource.DataSource = elementAttributeCollectionBindingSource;
            
            //wire enums
            ((DataGridViewComboBoxColumn)dgvAttributes.Columns[DATATYPE_COL]).DataSource =
                Enum.GetValues(typeof(ElementAttributeCollection.DataTypes));
        }

        private void UpdateElementTypes(DataGridViewColumn cElementTypeColumn)
        {
            try
            {
                var cElementType = cElementTypeColumn as DataGridViewComboBoxColumn;

                // When the column is a combo and the setting holds types, the items are rebuilt:
                // "(All)" always comes first, then each type from the settings.
                if (Settings.Default.ElementTypes != null && cElementType != null )
                {
                    cElementType.Items.Clear();
                    cElementType.Items.Add("(All)");
                    cElementType.Items.AddRange(Settings.Default.ElementTypes.ToArray());
                }
            }
            catch (InvalidCastException)
            {
                MethodBase mbBase = MethodBase.GetCurrentMethod();
            }
        }

        private void AddNew()
        {
            if (m_Attributes == null)
                return;
            m_Attributes.Add(new ElementAttribute());
            // The collection tells no binding of its changes, so the grid's rows are read again.
            elementAttributeCollectionBindingSource.ResetBindings(false);
        }
        private void DeleteSelected()
        {
            // A row index at or past Count, as a row with no item behind it would have, is
            // ignored.
            if (m_Attributes		     == null			  || 
                dgvAttributes.CurrentRow == null			  || 
                dgvAttributes.CurrentRow.Index >= m_Attributes.Count ||
                dgvAttributes.CurrentRow.Index <  0)
                return;
            m_Attributes.RemoveAt(dgvAttributes.CurrentRow.Index);
        }
        private void MoveSelected(int nDirection)
        {
            if (m_Attributes		     == null			 || 
                dgvAttributes.CurrentRow == null			 || 
                dgvAttributes.CurrentRow.Index >= m_Attributes.Count ||
                dgvAttributes.CurrentRow.Index < 0)
                return;

            // The direction is -1 for up and +1 for down; at either end the row stays, and the row
            // where the item ends up is reselected in the same column.
            int nNewIndex = dgvAttributes.CurrentRow.Index + nDirection;
            // With 4 attributes and the cursor on row 3, moving down gives 4, which is out of
            // range, so the item stays on row 3; from row 1, moving up moves the item to row 0 and
            // selects row 0.
            if (nNewIndex < 0 || nNewIndex >= m_Attributes.Count)
                nNewIndex = dgvAttributes.CurrentRow.Index;
            else
                m_Attributes.Move(dgvAttributes.CurrentRow.Index, nNewIndex);
            dgvAttributes.CurrentCell = dgvAttributes.Rows[nNewIndex].Cells[dgvAttributes.CurrentCell.ColumnIndex];
        }

        private void UpdateChoicesDisplay()
        {
            var cBS         = dgvAttributes.DataSource as BindingSource;
            // With no binding or no current attribute, the choices grid is hidden.
            if (cBS == null || cBS.Current == null)
            {
                dgvChoices.Visible = false;
                return;
            }

            var Current     = cBS.Current as ElementAttribute;
            bool bIsPicker  = (Current.DataType == ElementAttributeCollection.DataTypes.Choice);
            // The grid and its label are shown only for the Choice type, and hidden again for any
            // other type.
            dgvChoices.Visible = txtChoices.Visible = bIsPicker;
        }

        //*** Events
        private void dgvAttributes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        private void dgvAttributes_SizeChanged(object sender, EventArgs e)
        {
            SizeGrid();
        }

        /// <summary>
        /// Insert appends a blank attribute; no other key is acted on here.
        /// </summary>
        private void dgvAttributes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    break;
                case Keys.Insert:
                    AddNew();
                    break;
            }
        }

        private void dgvChoices_KeyDown(object sender, KeyEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            switch (e.KeyCode)
            {
                case Keys.Delete:
                    break;
                case Keys.Insert:
                    break;
            }
        }

        private void dgvAttributes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the Name column are reworked.
            if (e.ColumnIndex != dgvAttributes.Columns[NAME_COL].Index)
                return;

            if (m_Attributes == null || m_Attributes.Count == 0 || e.RowIndex >= m_Attributes.Count)
                return;

            var attr = m_Attributes[e.RowIndex];
            if (attr == null)
                return;
            // The name held by the item is passed through ElementAttribute.CleanName, and the
            // result is written back into the cell, so the grid shows it and, through the binding,
            // the item gets it.
            string name = ElementAttribute.CleanName(attr.Name);
            dgvAttributes.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = name;
        }

        private void AttributesOptions_Enter(object sender, EventArgs e)
        {
            // The element types are read from the settings again each time the control is entered,
            // so changes made to the setting since the last visit appear in the combo.
            UpdateElementTypes(dgvAttributes.Columns[ELETYPE_COL]);
        }

        private void dgv_VSVisibleChanged(object sender, EventArgs e)
        {
            SizeGrid();
        }

        private void dgvAttributes_CurrentCellChanged(object sender, EventArgs e)
        {
            // A different cell can mean a different attribute, so the visibility of the choices
            // grid is worked out again.
            UpdateChoicesDisplay();
        }

        private void tpbUp_Click(object sender, EventArgs e)
        {
            // Minus one moves the current attribute one row up, and plus one moves it one row
            // down.
            MoveSelected(-1);
        }

        private void tpbDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }
    }
}
