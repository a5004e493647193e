namespace DalsaBex.IO.Store.UI.WSS
{
    partial class SelectFolderDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = new System.Windows.Forms.Label();
            this.cbAddress = new System.Windows.Forms.ComboBox();
            this.pbConnect = new System.Windows.Forms.Button();
            this.tvFolders = new DalsaBex.IO.Store.UI.WSS.WSSTreeView();
            this.pbNewFolder = new System.Windows.Forms.Button();
            this.pbOK = new System.Windows.Forms.Button();
            this.pbCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(12, 9);
            this.lblCaption.Name = "lblCaption";
            // 
            // cbAddress
            // 
            this.cbAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAddress.Location = new System.Drawing.Point(12, 30);
            this.cbAddress.Name = "cbAddress";
            this.cbAddress.Size = new System.Drawing.Size(279, 21);
            // 
            // pbConnect
            // 
            this.pbConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbConnect.Location = new System.Drawing.Point(297, 29);
            this.pbConnect.Name = "pbConnect";
            this.pbConnect.Size = new System.Drawing.Size(75, 23);
            this.pbConnect.Text = "Connect";
            this.pbConnect.Click += new System.EventHandler(this.pbConnect_Click);
            // 
            // tvFolders
            // 
            this.tvFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tvFolders.Location = new System.Drawing.Point(12, 58);
            this.tvFolders.Name = "tvFolders";
            this.tvFolders.Size = new System.Drawing.Size(360, 250);
            // 
            // pbNewFolder
            // 
            this.pbNewFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbNewFolder.Location = new System.Drawing.Point(12, 318);
            this.pbNewFolder.Name = "pbNewFolder";
            this.pbNewFolder.Size = new System.Drawing.Size(100, 23);
            this.pbNewFolder.Text = "New Folder";
            this.pbNewFolder.Click += new System.EventHandler(this.pbNewFolder_Click);
            // 
            // pbOK
            // 
            this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbOK.Location = new System.Drawing.Point(216, 318);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.Text = "OK";
            this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
            // 
            // pbCancel
            // 
            this.pbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pbCancel.Location = new System.Drawing.Point(297, 318);
            this.pbCancel.Name = "pbCancel";
            this.pbCancel.Size = new System.Drawing.Size(75, 23);
            this.pbCancel.Text = "Cancel";
            // 
            // SelectFolderDialog
            // 
            this.AcceptButton = this.pbOK;
            this.CancelButton = this.pbCancel;
            this.ClientSize = new System.Drawing.Size(384, 353);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.cbAddress);
            this.Controls.Add(this.pbConnect);
            this.Controls.Add(this.tvFolders);
            this.Controls.Add(this.pbNewFolder);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.pbCancel);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "SelectFolderDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Folder";
            this.Load += new System.EventHandler(this.SelectFolderDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.ComboBox cbAddress;
        private System.Windows.Forms.Button pbConnect;
        private DalsaBex.IO.Store.UI.WSS.WSSTreeView tvFolders;
        private System.Windows.Forms.Button pbNewFolder;
        private System.Windows.Forms.Button pbOK;
        private System.Windows.Forms.Button pbCancel;
    }
}
