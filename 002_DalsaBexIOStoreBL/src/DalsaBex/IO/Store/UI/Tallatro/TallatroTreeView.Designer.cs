namespace DalsaBex.IO.Store.UI.Tallatro
{
    partial class TallatroTreeView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TallatroTreeView));
            this.ilPrvTree = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // ilPrvTree
            // 
            this.ilPrvTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPrvTree.ImageStream")));
            this.ilPrvTree.TransparentColor = System.Drawing.Color.Magenta;
            this.ilPrvTree.Images.SetKeyName(0, "pipeline.bmp");
            this.ilPrvTree.Images.SetKeyName(1, "own_wspace.gif");
            this.ilPrvTree.Images.SetKeyName(2, "processfolder.gif");
            this.ilPrvTree.Images.SetKeyName(3, "folder0.gif");
            this.ilPrvTree.Images.SetKeyName(4, "wspace.gif");
            this.ilPrvTree.Images.SetKeyName(5, "processfolder_notowned.gif");
            // 
            // TallatroTreeView
            // 
            this.HideSelection = false;
            this.ImageIndex = 0;
            this.ImageList = this.ilPrvTree;
            this.SelectedImageIndex = 0;
            this.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TallatroTreeView_AfterSelect);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList ilPrvTree;
    }
}
