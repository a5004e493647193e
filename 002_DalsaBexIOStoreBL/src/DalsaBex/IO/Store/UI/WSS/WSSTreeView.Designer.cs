namespace DalsaBex.IO.Store.UI.WSS
{
    partial class WSSTreeView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imagesTree16x16;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WSSTreeView));
            this.imagesTree16x16 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imagesTree16x16
            // 
            this.imagesTree16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagesTree16x16.ImageStream")));
            this.imagesTree16x16.TransparentColor = System.Drawing.Color.Magenta;
            this.imagesTree16x16.Images.SetKeyName(0, "Web.bmp");
            this.imagesTree16x16.Images.SetKeyName(1, "DWS.bmp");
            this.imagesTree16x16.Images.SetKeyName(2, "folder.bmp");
            // 
            // WSSTreeView
            // 
            this.HideSelection = false;
            this.ImageIndex = 0;
            this.ImageList = this.imagesTree16x16;
            this.PathSeparator = "/";
            this.SelectedImageIndex = 0;
            this.ShowNodeToolTips = true;
            this.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.WSSTreeView_NodeMouseDoubleClick);
            this.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
