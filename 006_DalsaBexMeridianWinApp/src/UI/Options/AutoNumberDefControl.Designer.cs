namespace DalsaBex.Meridian.WinApp.UI.Options
{
    partial class AutoNumberDefControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView dgvAutoNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLevel;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvAutoNumber = new System.Windows.Forms.DataGridView();
            this.cLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAutoNumber
            // 
            this.dgvAutoNumber.AllowUserToAddRows = false;
            this.dgvAutoNumber.AllowUserToDeleteRows = false;
            this.dgvAutoNumber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutoNumber.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cLevel});
            this.dgvAutoNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAutoNumber.Location = new System.Drawing.Point(0, 0);
            this.dgvAutoNumber.Name = "dgvAutoNumber";
            this.dgvAutoNumber.RowHeadersWidth = 10;
            this.dgvAutoNumber.Size = new System.Drawing.Size(150, 150);
            this.dgvAutoNumber.TabIndex = 0;
            this.dgvAutoNumber.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvAutoNumber_DataError);
            // 
            // cLevel
            // 
            this.cLevel.DataPropertyName = "Level";
            this.cLevel.HeaderText = "Level";
            this.cLevel.Name = "cLevel";
            this.cLevel.ReadOnly = true;
            // 
            // AutoNumberDefControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvAutoNumber);
            this.Name = "AutoNumberDefControl";
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
