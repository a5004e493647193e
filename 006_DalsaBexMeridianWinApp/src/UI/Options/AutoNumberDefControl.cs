/*
 * Edits an array of auto-number definitions in a grid. The constructor builds the designer grid
 * with its read-only Level column, applies shared formatting, then appends a Style drop-down and a
 * Format text column. Assigning AutoNumberStyles makes that array the grid's data source, so cell
 * edits change its elements directly.
 */
using System;
using System.Windows.Forms;

namespace DalsaBex.Meridian.WinApp.UI.Options
{
    partial class AutoNumberDefControl : UserControl
    {
        public AutoNumberDefControl()
        {
            InitializeComponent();
            FormattedDataGrid.FormatGridView(this.dgvAutoNumber);

            InitGrid();
        }

        /// <summary>
        /// Not shown in the grid until the setter receives a non-null array.
        /// </summary>
        AutoNumberDefinition[] m_autoNumDefs = new AutoNumberDefinition[ProjectData.MAX_AUTONUMBER_DEFS];
        internal AutoNumberDefinition[] AutoNumberStyles
        {
            get { return m_autoNumDefs; }
            set
            {
                m_autoNumDefs = value;
                // A null assignment is stored, but the grid stays bound to the previous array.
                if (value != null)
                    BindData();
            }
        }

        private void InitGrid()
        {
            DataGridViewComboBoxColumn cbStyle = new DataGridViewComboBoxColumn();
            // Drop-down items are the enum's values, so each bound Style must hold one of them.
            cbStyle.DataSource = Enum.GetValues(typeof(AutoNumberStyles));
            cbStyle.DataPropertyName = "Style";
            cbStyle.Name = "Style";
            cbStyle.FlatStyle = FlatStyle.Flat;
            this.dgvAutoNumber.Columns.Add(cbStyle);

            DataGridViewTextBoxColumn cFormat = new DataGridViewTextBoxColumn();
            cFormat.DataPropertyName = "Format";
            cFormat.Name = "Format";
            cFormat.ToolTipText = "Optional: Enter a format for the Auto Number, use 1 for Auto Number position eg (1)";
            this.dgvAutoNumber.Columns.Add(cFormat);

        }

        private void BindData()
        {
            if (m_autoNumDefs == null) return;
            dgvAutoNumber.DataSource = m_autoNumDefs;
        }

        #region datagrid events
        /// <summary>
        /// With this handler attached, bad cell values raise no default error dialog.
        /// </summary>
        private void dgvAutoNumber_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        #endregion datagrid events


    }
}
