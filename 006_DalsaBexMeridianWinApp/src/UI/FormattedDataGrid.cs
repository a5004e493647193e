/*
 * Three presets restyle a DataGridView in place: a bold-header look, an editable look and a
 * compact look. Each builds fresh cell styles and fonts and assigns grid properties directly, so
 * calling one after another overwrites every property they share. No preset touches columns or
 * data, so they can run before or after binding.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalsaBex.Meridian.WinApp.UI
{
    class FormattedDataGrid
    {
        internal static void FormatGridView(DataGridView dgv)
        {
            // Only this preset tolerates a null grid; the other two need a non-null grid.
            if (dgv == null) return;
            // dataGridView
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();

            // Header styles are built fresh, while the grid's existing DefaultCellStyle is only
            // adjusted at the end, so its other settings are kept.
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = SystemColors.ActiveCaption;
            columnHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = SystemColors.ActiveCaptionText;
            columnHeaderStyle.SelectionBackColor = SystemColors.HotTrack;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            // AutoSize together with the header WrapMode lets long column titles wrap onto extra
            // lines instead of being cut off.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.InactiveBorder;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.Info;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgv.RowHeadersDefaultCellStyle = rowHeaderStyle;
            // A 20-pixel row header leaves room for the row marker but not for row numbers.
            dgv.RowHeadersWidth = 20;
            rowsStyle.SelectionBackColor = Color.FromArgb(0xFF, 0xFF, 0xC0);
            rowsStyle.SelectionForeColor = Color.Blue;
            dgv.RowsDefaultCellStyle = rowsStyle;
            // The row template gets the same selection colours as RowsDefaultCellStyle, so rows
            // added later select the same way.
            dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0xFF, 0xFF, 0xC0);
            dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Blue;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Cell text wraps, but row height does not grow to fit unless auto-sizing is set
            // elsewhere.
            dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        /// <summary>
        /// Editable preset: users can add, delete and resize rows, and editing starts only on F2.
        /// </summary>
        internal static void FormatGridViewAlt(DataGridView dgv)
        {
            // dataGridView
            DataGridViewCellStyle dgvRowsDefaultCellStyle = new DataGridViewCellStyle();
            dgvRowsDefaultCellStyle.BackColor = SystemColors.Info;
            dgvRowsDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dgvRowsDefaultCellStyle.ForeColor = SystemColors.ControlText;
            dgvRowsDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvRowsDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv.DefaultCellStyle = dgvRowsDefaultCellStyle;
            // The same style goes to default and alternating rows, so alternate rows are not
            // striped.
            dgv.AlternatingRowsDefaultCellStyle = dgvRowsDefaultCellStyle;
            DataGridViewCellStyle dgvRowsHeaderCellStyle = new DataGridViewCellStyle();
            dgvRowsHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvRowsHeaderCellStyle.BackColor = SystemColors.Desktop;
            dgvRowsHeaderCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dgvRowsHeaderCellStyle.ForeColor = SystemColors.WindowText;
            dgvRowsHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvRowsHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv.RowHeadersDefaultCellStyle = dgvRowsHeaderCellStyle;

            dgv.GridColor = SystemColors.ControlDarkDark;
            // Rows are 23 pixels high here, compared with 19 in the compact preset.
            dgv.RowTemplate.Height = 23;
            dgv.BackgroundColor = SystemColors.AppWorkspace;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.RowHeadersVisible = true;
            // Users may drag the header height, which replaces the AutoSize mode set by
            // FormatGridView.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            dgv.AllowUserToAddRows = true;
            dgv.AllowUserToDeleteRows = true;
            dgv.AllowUserToResizeRows = true;
            // With EditOnF2, a click only selects; F2 opens the cell editor.
            dgv.EditMode = DataGridViewEditMode.EditOnF2;
            dgv.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }

        /// <summary>
        /// Compact, display-only preset that uses Tahoma and shows no row headers.
        /// </summary>
        internal static void FormatGridViewSimple(DataGridView dgv)
        {

            DataGridViewCellStyle dgvRowsDefaultCellStyle = new DataGridViewCellStyle();
            dgvRowsDefaultCellStyle.BackColor = SystemColors.Window;
            dgvRowsDefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dgvRowsDefaultCellStyle.ForeColor = SystemColors.ControlText;
            dgvRowsDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvRowsDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv.DefaultCellStyle = dgvRowsDefaultCellStyle;
            dgv.AlternatingRowsDefaultCellStyle = dgvRowsDefaultCellStyle;
            DataGridViewCellStyle dgvRowsHeaderCellStyle = new DataGridViewCellStyle();
            dgvRowsHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvRowsHeaderCellStyle.BackColor = SystemColors.Desktop;
            dgvRowsHeaderCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dgvRowsHeaderCellStyle.ForeColor = SystemColors.WindowText;
            dgvRowsHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvRowsHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv.RowHeadersDefaultCellStyle = dgvRowsHeaderCellStyle;

            dgv.GridColor = SystemColors.Control;
            dgv.RowTemplate.Height = 19;
            dgv.BackgroundColor = SystemColors.Window;
            // Only horizontal lines separate rows; columns have no vertical borders.
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgv.RowHeadersVisible = false;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Adding, deleting and resizing rows are all blocked, so the grid shows data but
            // cannot change its row set through the UI.
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            // Cells enter edit mode only when code calls BeginEdit.
            dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgv.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
