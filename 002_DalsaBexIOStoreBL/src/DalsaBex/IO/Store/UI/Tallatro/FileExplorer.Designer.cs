namespace DalsaBex.IO.Store.UI.Tallatro
{
    partial class FileExplorer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = -1;
            // 
            // FileExplorer
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName});
            this.MultiSelect = false;
            this.View = System.Windows.Forms.View.Details;
            this.SizeChanged += new System.EventHandler(this.FileExplorer_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader colName;
    }
}
