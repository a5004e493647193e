/*
 * Edits a collection of element types in a grid bound straight to that collection. Columns are
 * matched to item properties by name, and the Style column takes its choices from the assigned
 * style collection. The constructor builds the columns; callers then assign Styles, Project and
 * ElementsTypes, and binding the collection locks the Name cell of every type the project already
 * uses, which also blocks the Delete key on it. Toolbar buttons move the current type up or down
 * or make it the default, the context menu does the same for a right-clicked row, Insert adds a
 * new type, and the default row is painted with a green gradient. The Name column is stretched to
 * fill the grid as the grid resizes or its vertical scroll bar comes and goes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalsaBex.Meridian.WinApp.Logic;

namespace DalsaBex.Meridian.WinApp.UI.Options
{
    public class ElementOptions : UserControl
    {
        /// <summary>
        /// Each constant serves as both a column's Name and its DataPropertyName, so a column binds
        /// to the element-type property of the same name and other code finds columns by these
        /// strings.
        /// </summary>
        const string NAME_COL = "Name";
        const string ABV_COL = "Abv";
        const string INDENT_COL = "Indent";
        const string STYLE_COL = "Style";
        const string ICON_COL = "Icon";
        const string REQ_COL = "Required";
        const string EXC_COL = "Exclude";
        const string HILIGHT_COL = "HilightColor";
        const string XHILIGHT_COL = "XmlHilightColor";
        /// <summary>
        /// Kept as a field so OnBindingComplete can reach the Name column's index in every row.
        /// </summary>
        private DataGridViewTextBoxColumn cName;

        #region private vars

        /// <summary>
        /// The grid is bound straight to this collection, and the move, default, delete and paint
        /// code use grid row indexes as collection indexes, so rows and items must stay in the same
        /// order.
        /// </summary>
        private ElementTypeCollection m_Elements;
        private DocStyleCollection m_Styles = null;

        private Label txtElements;
        private DataGridView dgvElements;
        private ErrorProvider errorProvider;
        private ToolStrip tsActions;
        private ToolStripButton tpbUp;
        private ToolStripButton tpbDown;

        private ProjectData m_project = null;
        private ContextMenuStrip cmuElementType;
        private ToolStripMenuItem setAsDefaultToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton pbDefault;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public ElementOptions()
        {
            InitializeComponent();
            dgvElements.AutoGenerateColumns = false;
            FormattedDataGrid.FormatGridView(dgvElements);
            InitGrid();
        }

        internal ElementTypeCollection ElementsTypes
        {
            get
            {
                if (m_Elements != null)
                    Save();
                    
                return m_Elements;
            }
            // Assigning a collection binds it to the grid; assigning null only clears the field
            // and leaves the grid showing the previous binding.
            set
            {
                m_Elements = value;
                if (m_Elements != null)
                    BindData();
            }
        }
        
        internal DocStyleCollection Styles
        {
            get { return m_Styles; }
            // Fills the Style combo column's choices; null leaves the previous list in place. The
            // column is created by InitGrid in the constructor, so the lookup and cast find it.
            set
            {
                m_Styles = value;
                if (m_Styles != null)
                {
                    DataGridViewComboBoxColumn cmb = (DataGridViewComboBoxColumn)dgvElements.Columns[STYLE_COL];
                    cmb.DataSource = m_Styles;
                }
            }
        }

        /// <summary>
        /// Read by CanDeleteRow; while null every row may be deleted and every name edited. Name
        /// locks are set when binding completes, so a project assigned later takes effect only when
        /// binding completes again.
        /// </summary>
        public ProjectData Project
        {
            get { return m_project; }
            set { m_project = value; }
        }

        private void Save()
        {
            
        }

        /// <summary>
        /// Reached through the Insert key; the new item is appended at the end of the collection.
        /// </summary>
        private void AddNew()
        {
            if (m_Elements == null)
                return;

            m_Elements.Add(new ElementType());
            // The collection tells no binding of its changes, so the grid's rows are read again.
            ((CurrencyManager)dgvElements.BindingContext[m_Elements]).Refresh();
        }

        private void DeleteSelected()
        {
            if (m_Elements == null || dgvElements.CurrentRow == null
                || dgvElements.CurrentRow.Index >= m_Elements.Count 
                || dgvElements.CurrentRow.Index < 0)
                return;

            m_Elements.RemoveAt(dgvElements.CurrentRow.Index);
        }
        
        /// <summary>
        /// nDirection is -1 for the up button and +1 for the down button. A current row at or past
        /// Count, such as a row with no item behind it, is ignored.
        /// </summary>
        private void MoveSelected(int nDirection)
        {
            if (m_Elements == null || dgvElements.CurrentRow == null 
                || dgvElements.CurrentRow.Index >= m_Elements.Count 
                || dgvElements.CurrentRow.Index < 0)
                return;

            // At either end the item stays. The cursor follows the moved item and keeps its
            // current column.
            int nNewPos = dgvElements.CurrentRow.Index + nDirection;
            // Example with 5 items: row 2 moving up gives Move(2, 1) and the cursor lands on row
            // 1; row 4 moving down gives 5, which is out of range, so nothing moves and the cursor
            // stays on row 4.
            if (nNewPos < 0 || nNewPos >= m_Elements.Count)
                nNewPos = dgvElements.CurrentRow.Index;
            else
                m_Elements.Move(dgvElements.CurrentRow.Index, nNewPos);
            dgvElements.CurrentCell = dgvElements.Rows[nNewPos].Cells[dgvElements.CurrentCell.ColumnIndex];
        }

        /// <summary>
        /// Builds the nine columns in display order; Abv, Icon and XmlHilightColor are hidden but
        /// still bound. The scroll-bar hook and the first sizing come after the columns are added,
        /// since SizeGrid returns early while there are none.
        /// </summary>
        private void InitGrid()
        {
            cName = new DataGridViewTextBoxColumn();
            cName.DataPropertyName = NAME_COL;
            cName.Name = NAME_COL;
            cName.HeaderText = NAME_COL;
            cName.ToolTipText = "Element Type Name";
            cName.DisplayIndex = 0;

            DataGridViewTextBoxColumn cAbv = new DataGridViewTextBoxColumn();
            cAbv.DataPropertyName = ABV_COL;
            cAbv.Name = ABV_COL;
            cAbv.HeaderText = "Abv.";
            cAbv.ToolTipText = "Element Type Abbreviation";
            cAbv.DisplayIndex = 1;
            cAbv.Width = 30;
            cAbv.Visible = false;

            DataGridViewTextBoxColumn cIndent = new DataGridViewTextBoxColumn();
            cIndent.DataPropertyName = INDENT_COL;
            cIndent.HeaderText = INDENT_COL;
            cIndent.Name = INDENT_COL;
            cIndent.ToolTipText = "Default Outline Indent Level";
            cIndent.DisplayIndex = 2;
            cIndent.Width = 45;

            DataGridViewComboBoxColumn cStyle = new DataGridViewComboBoxColumn();
            cStyle.DataPropertyName = STYLE_COL;
            cStyle.Name = STYLE_COL;
            cStyle.HeaderText = STYLE_COL;
            cStyle.ToolTipText = "Default Outline Style";
            cStyle.DisplayIndex = 3;
            cStyle.FlatStyle = FlatStyle.Flat;
            cStyle.Width = 80;

            DataGridViewTextBoxColumn cIcon = new DataGridViewTextBoxColumn();
            cIcon.DataPropertyName = ICON_COL;
            cIcon.Name = ICON_COL;
            cIcon.HeaderText = ICON_COL;
            cIcon.Width = 30;
            cIcon.DisplayIndex = 4;
            cIcon.Visible = false;

            DataGridViewCheckBoxColumn cReq = new DataGridViewCheckBoxColumn();
            cReq.DataPropertyName = REQ_COL;
            cReq.Name = REQ_COL;
            cReq.HeaderText = "Req.";
            cReq.ToolTipText = "Element is required in Outline";
            cReq.DisplayIndex = 5;
            cReq.Width = 35;

            DataGridViewCheckBoxColumn cExc = new DataGridViewCheckBoxColumn();
            cExc.DataPropertyName = EXC_COL;
            cExc.Name = EXC_COL;
            cExc.HeaderText = EXC_COL;
            cExc.ToolTipText = "Element is excluded from outline by default";
            cExc.DisplayIndex = 6;
            cExc.Width = 55;
            
            DataGridViewColorColumn cHighlight = new DataGridViewColorColumn();
            cHighlight.DataPropertyName = HILIGHT_COL;
            cHighlight.Name = HILIGHT_COL;
            cHighlight.HeaderText = "Highlight Color";
            cHighlight.ToolTipText = "Highlight color in source document";
            cHighlight.DisplayIndex = 7;
            cHighlight.Width = 80;
            
            DataGridViewTextBoxColumn cXmlhighlight = new DataGridViewTextBoxColumn();
            cXmlhighlight.DataPropertyName = XHILIGHT_COL;
            cXmlhighlight.Name = XHILIGHT_COL;
            cXmlhighlight.HeaderText = "Xml Highlight Color";
            cXmlhighlight.ToolTipText = "Highlight color in source document";
            cXmlhighlight.DisplayIndex = 8;
            cXmlhighlight.Visible = false;
            cXmlhighlight.Width = 15;

            dgvElements.Columns.AddRange(cName, cAbv, cIndent, cStyle, cIcon, cReq, cExc, cHighlight, cXmlhighlight);
            InitGridEvents(dgvElements);
            SizeGrid();
        }

        /// <summary>
        /// Setting DataSource raises DataBindingComplete, which runs OnBindingComplete to lock
        /// names in use.
        /// </summary>
        private void BindData()
        {
            if (m_Elements == null) return;
            dgvElements.DataSource = m_Elements;
        }

        /// <summary>
        /// Makes the Name cell read-only on each row CanDeleteRow rejects, so a type the project
        /// uses can't be renamed here.
        /// </summary>
        private void OnBindingComplete()
        {
            foreach (DataGridViewRow row in dgvElements.Rows)
                row.Cells[cName.Index].ReadOnly = !CanDeleteRow(row.Index);
        }

        /// <summary>
        /// Stretches the Name column over the grid's free width. Example at the designer size:
        /// width 519, visible columns 100 + 45 + 80 + 35 + 55 + 80 = 395 with Name at its default
        /// 100, row headers 20, no scroll bar: 519 - 395 + 100 - 0 - 20 - 3 = 201, leaving 3 pixels
        /// spare.
        /// </summary>
        private void SizeGrid()
        {
            if (dgvElements == null || dgvElements.Columns.Count == 0)
                return;

            try
            {
                // The vertical scroll bar's width is taken off only while it shows, so the columns
                // don't run under it.
                int nXtra = IsScrolVisible(typeof(VScrollBar)) ? SystemInformation.VerticalScrollBarWidth : 0;
                dgvElements.Columns[NAME_COL].Width = dgvElements.Width - dgvElements.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) + dgvElements.Columns[NAME_COL].Width - nXtra - dgvElements.RowHeadersWidth - 3;
            }
            catch (NullReferenceException)
            {
                MethodBase medthod = MethodBase.GetCurrentMethod();
                //this error happenes when grid is still loading
            }
        }

        /// <summary>
        /// Hooks the grid's own vertical scroll bar child so the Name column is resized when the
        /// bar appears or hides. Removing the handler before adding it keeps repeated calls from
        /// attaching it twice.
        /// </summary>
        private void InitGridEvents(DataGridView dgv)
        {
            for (int i = 0; i < dgv.Controls.Count; i++)
            {
                Control c = dgv.Controls[i];
                if (c is VScrollBar)
                {
                    VScrollBar vs = (VScrollBar)c;
                    vs.VisibleChanged -= dgv_VSVisibleChanged;
                    vs.VisibleChanged += dgv_VSVisibleChanged;
                }
            }
        }

        /// <summary>
        /// Finds the first child control of exactly the given type, not a subclass, and reports its
        /// Visible state; false when there is no such child.
        /// </summary>
        private bool IsScrolVisible(Type typeScrollBar)
        {
            for (int i = 0; i < dgvElements.Controls.Count; i++)
            {
                if (dgvElements.Controls[i].GetType() == typeScrollBar)
                {
                    return dgvElements.Controls[i].Visible;
                }
            }
            return false;
        }

        /// <summary>
        /// Same bounds checks as the move code: no collection, no current row, or a row without an
        /// item all give false.
        /// </summary>
        protected bool CanDeleteCurrentRow()
        {
            if (m_Elements == null || dgvElements.CurrentRow == null
                || dgvElements.CurrentRow.Index >= m_Elements.Count
                || dgvElements.CurrentRow.Index < 0)
                return false;

            return CanDeleteRow(dgvElements.CurrentRow.Index);
        }

        /// <summary>
        /// A row may be deleted only when no project element's Type equals the row's Name cell
        /// value; without a project every row may be deleted.
        /// </summary>
        protected bool CanDeleteRow(int nrow)
        {
            if (m_project == null)
                return true;

            string name = dgvElements.Rows[nrow].Cells[NAME_COL].Value as string;
            int index = m_project.Elements.IndexOf(m_project.Elements.FirstOrDefault(e => e.Type == name));
            return index == -1;
        }

        /// <summary>
        /// Makes the cell under the point current and its row the only selected one, so Set As
        /// Default in the context menu acts on the right-clicked row. A point outside the cells
        /// changes nothing.
        /// </summary>
        private void SelectRowAt(Point pt)
        {
            DataGridView.HitTestInfo info = dgvElements.HitTest(pt.X, pt.Y);
            if (info.Type == DataGridViewHitTestType.Cell)
            {
                dgvElements.ClearSelection();
                dgvElements.CurrentCell = dgvElements.Rows[info.RowIndex].Cells[info.ColumnIndex];
                dgvElements.Rows[info.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Works on the grid's current row, not the row passed in. The collection's SetDefaultType
        /// takes the type's name; Invalidate then repaints the grid so RowPrePaint draws the
        /// gradient on the new default row.
        /// </summary>
        private void SetDefaultElementType(DataGridViewRow dataGridViewRow)
        {
            if (dgvElements.CurrentRow != null && m_Elements != null
                && dgvElements.CurrentRow.Index >= 0
                && dgvElements.CurrentRow.Index < m_Elements.Count)
            {
                int selectedRow = dgvElements.CurrentRow.Index; //first one in selection
                string Name = m_Elements[selectedRow].Name;
                
                m_Elements.SetDefaultType(Name);
                dgvElements.Invalidate();
            }
        }

        #region form events
        /// <summary>
        /// Handling the event, even with an empty body, keeps the grid from showing its own error
        /// dialog when a cell value fails to convert or commit.
        /// </summary>
        private void dgvElements_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvElements_Resize(object sender, EventArgs e)
        {
            SizeGrid();
        }
        
        /// <summary>
        /// Delete is suppressed for rows CanDeleteCurrentRow rejects and left alone otherwise;
        /// Insert appends a new element type.
        /// </summary>
        private void dgvElements_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    e.SuppressKeyPress = !CanDeleteCurrentRow();
                    break;
                case Keys.Insert:
                    AddNew();
                    break;
            }
        }

        private void tpbUp_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void tpbDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        private void dgv_VSVisibleChanged(object sender, EventArgs e)
        {
            SizeGrid();
        }

        private void dgvElements_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //disable cell editing of elements that were used in the project (in some irregular cases)
            OnBindingComplete();
        }

        private void dgvElements_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (m_Elements != null && m_Elements.IsValidIndex(e.RowIndex) && m_Elements[e.RowIndex].Default)
            {
                // Dropping Background from PaintParts lets the gradient below stand as the row
                // background while the grid still paints the cell contents.
                e.PaintParts &= ~DataGridViewPaintParts.Background;
                // The rectangle spans the visible columns from the row headers' right edge, less
                // the horizontal scroll offset. Example: headers 20, visible columns 496, no
                // scrolling gives x 20 and width 497.
                Rectangle rect = new Rectangle(dgvElements.RowHeadersWidth, e.RowBounds.Top, dgvElements.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) - dgvElements.HorizontalScrollingOffset + 1, e.RowBounds.Height);
                using (Brush gradientBrush = new LinearGradientBrush(rect, Color.LightGreen, e.InheritedRowStyle.SelectionBackColor, LinearGradientMode.Horizontal))
                { 
                    // Fill the background
                    e.Graphics.FillRectangle(gradientBrush, rect);
                }
            }
        }
        #endregion

        private void pbDefault_Click(object sender, EventArgs e)
        {
            SetDefaultElementType(dgvElements.CurrentRow);
        }

        private void setAsDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDefaultElementType(dgvElements.CurrentRow);
        }

        /// <summary>
        /// A right-click first moves the current cell, so the context menu opens on the clicked
        /// row.
        /// </summary>
        private void dgvElements_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                SelectRowAt(dgvElements.PointToClient(Control.MousePosition));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: a label, the grid with its context menu, an error provider and a
        /// vertical toolbar of up, down and default buttons, with the grid's events wired here. The
        /// constructor runs it before any grid column is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElementOptions));
            this.txtElements = new Label();
            this.dgvElements = new DataGridView();
            this.cmuElementType = new ContextMenuStrip(this.components);
            this.setAsDefaultToolStripMenuItem = new ToolStripMenuItem();
            this.errorProvider = new ErrorProvider(this.components);
            this.tsActions = new ToolStrip();
            this.tpbUp = new ToolStripButton();
            this.tpbDown = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.pbDefault = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElements)).BeginInit();
            this.cmuElementType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tsActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtElements
            // 
            this.txtElements.AutoSize = true;
            this.txtElements.Location = new Point(0, 0);
            this.txtElements.Margin = new Padding(4, 0, 4, 0);
            this.txtElements.Name = "txtElements";
            this.txtElements.Size = new Size(170, 17);
            this.txtElements.TabIndex = 2;
            this.txtElements.Text = "Document Element Types";
            // 
            // dgvElements
            // 
            this.dgvElements.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dgvElements.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvElements.ContextMenuStrip = this.cmuElementType;
            this.dgvElements.Location = new Point(0, 20);
            this.dgvElements.Margin = new Padding(4, 4, 4, 4);
            this.dgvElements.Name = "dgvElements";
            this.dgvElements.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvElements.RowHeadersWidth = 20;
            rowsCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 192);
            rowsCellStyle.SelectionForeColor = Color.Blue;
            this.dgvElements.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvElements.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 192);
            this.dgvElements.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Blue;
            this.dgvElements.RowTemplate.Height = 24;
            this.dgvElements.Size = new Size(519, 369);
            this.dgvElements.TabIndex = 3;
            this.dgvElements.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvElements_DataBindingComplete);
            this.dgvElements.DataError += new DataGridViewDataErrorEventHandler(this.dgvElements_DataError);
            this.dgvElements.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dgvElements_RowPrePaint);
            this.dgvElements.KeyDown += new KeyEventHandler(this.dgvElements_KeyDown);
            this.dgvElements.MouseDown += new MouseEventHandler(this.dgvElements_MouseDown);
            this.dgvElements.Resize += new EventHandler(this.dgvElements_Resize);
            // 
            // cmuElementType
            // 
            this.cmuElementType.Items.AddRange(new ToolStripItem[] {
            this.setAsDefaultToolStripMenuItem});
            this.cmuElementType.Name = "cmuElementType";
            this.cmuElementType.Size = new Size(144, 26);
            // 
            // setAsDefaultToolStripMenuItem
            // 
            this.setAsDefaultToolStripMenuItem.Name = "setAsDefaultToolStripMenuItem";
            this.setAsDefaultToolStripMenuItem.Size = new Size(143, 22);
            this.setAsDefaultToolStripMenuItem.Text = "&Set As Default";
            this.setAsDefaultToolStripMenuItem.Click += new EventHandler(this.setAsDefaultToolStripMenuItem_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tsActions
            // 
            this.tsActions.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.tsActions.Dock = DockStyle.None;
            this.tsActions.GripStyle = ToolStripGripStyle.Hidden;
            this.tsActions.Items.AddRange(new ToolStripItem[] {
            this.tpbUp,
            this.tpbDown,
            this.toolStripSeparator1,
            this.pbDefault});
            this.tsActions.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsActions.Location = new Point(531, 20);
            this.tsActions.Name = "tsActions";
            this.tsActions.Size = new Size(24, 77);
            this.tsActions.TabIndex = 4;
            this.tsActions.Text = "toolStrip";
            // 
            // tpbUp
            // 
            this.tpbUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tpbUp.Image = global::DalsaBex.Meridian.WinApp.Properties.Resources.MoveUp;
            this.tpbUp.ImageAlign = ContentAlignment.MiddleRight;
            this.tpbUp.ImageTransparentColor = Color.Magenta;
            this.tpbUp.Name = "tpbUp";
            this.tpbUp.Size = new Size(22, 20);
            this.tpbUp.Text = "Add";
            this.tpbUp.ToolTipText = "Move Selected Type Up";
            this.tpbUp.Click += new EventHandler(this.tpbUp_Click);
            // 
            // tpbDown
            // 
            this.tpbDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tpbDown.Image = ((Image)(resources.GetObject("tpbDown.Image")));
            this.tpbDown.ImageTransparentColor = Color.Magenta;
            this.tpbDown.Name = "tpbDown";
            this.tpbDown.Size = new Size(22, 20);
            this.tpbDown.Text = "Delete";
            this.tpbDown.ToolTipText = "Move Selected Type Down";
            this.tpbDown.Click += new EventHandler(this.tpbDown_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(22, 6);
            // 
            // pbDefault
            // 
            this.pbDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.pbDefault.Image = global::DalsaBex.Meridian.WinApp.Properties.Resources.Default_Image;
            this.pbDefault.ImageTransparentColor = Color.Magenta;
            this.pbDefault.Name = "pbDefault";
            this.pbDefault.Size = new Size(22, 20);
            this.pbDefault.Text = "Default";
            this.pbDefault.ToolTipText = "Set Selected as Default";
            this.pbDefault.Click += new EventHandler(this.pbDefault_Click);
            // 
            // ElementOptions
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.dgvElements);
            this.Controls.Add(this.txtElements);
            this.Controls.Add(this.tsActions);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "ElementOptions";
            this.Size = new Size(555, 393);
            ((System.ComponentModel.ISupportInitialize)(this.dgvElements)).EndInit();
            this.cmuElementType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tsActions.ResumeLayout(false);
            this.tsActions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
