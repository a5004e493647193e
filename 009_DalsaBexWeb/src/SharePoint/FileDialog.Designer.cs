namespace DalsaBex.Web.SharePoint {
    using System;
    using System.IO;
    using System.Windows.Forms;
    
    
    public partial class FileDialog : Form {
        
        private System.ComponentModel.IContainer components;
        
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        
        internal System.Windows.Forms.Button OK_Button;
        
        internal System.Windows.Forms.Button Cancel_Button;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private WSSTreeView tvWss;
        private global::DalsaBex.Web.SharePoint.FileExplorer lvFiles;
        private System.Windows.Forms.Label txtFileName;
        private System.Windows.Forms.TextBox edFileName;
        private System.Windows.Forms.ComboBox cbFilter;
        private ToolTip toolTip1;
        private System.Windows.Forms.Button pbNewFolder;
        private global::DalsaBex.Web.SharePoint.AddressBar addressBar;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Forms.Design", "2.0.0.0")]
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Forms.Design", "2.0.0.0")]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvWss = new DalsaBex.Web.SharePoint.WSSTreeView();
            this.lvFiles = new DalsaBex.Web.SharePoint.FileExplorer();
            this.txtFileName = new System.Windows.Forms.Label();
            this.edFileName = new System.Windows.Forms.TextBox();
            this.cbFilter = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.addressBar = new DalsaBex.Web.SharePoint.AddressBar();
            this.pbNewFolder = new System.Windows.Forms.Button();
            this.TableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Location = new System.Drawing.Point(383, 282);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(146, 29);
            this.TableLayoutPanel1.TabIndex = 1;
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OK_Button.Location = new System.Drawing.Point(3, 3);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(67, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new System.EventHandler(this.OKButtonClickEventHandler);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(76, 3);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(67, 23);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Click += new System.EventHandler(this.CancelButtonClickEventHandler);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(12, 47);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvWss);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvFiles);
            this.splitContainer1.Size = new System.Drawing.Size(517, 202);
            this.splitContainer1.SplitterDistance = 171;
            this.splitContainer1.TabIndex = 2;
            // 
            // tvWss
            // 
            this.tvWss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvWss.HideSelection = false;
            this.tvWss.ImageIndex = 0;
            this.tvWss.Location = new System.Drawing.Point(0, 0);
            this.tvWss.Name = "tvWss";
            this.tvWss.PathSeparator = "/";
            this.tvWss.SelectedFolder = null;
            this.tvWss.SelectedImageIndex = 0;
            this.tvWss.ShowNodeToolTips = true;
            this.tvWss.Size = new System.Drawing.Size(171, 202);
            this.tvWss.TabIndex = 3;
            this.tvWss.WssService = null;
            this.tvWss.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.WssTreeAfterLabelEditEventHandler);
            this.tvWss.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.WssTreeAfterSelectEventHandler);
            // 
            // lvFiles
            // 
            this.lvFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFiles.FilterType = null;
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new System.Drawing.Point(0, 0);
            this.lvFiles.MultiSelect = false;
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.ShowItemToolTips = true;
            this.lvFiles.Size = new System.Drawing.Size(342, 202);
            this.lvFiles.TabIndex = 0;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            this.lvFiles.ItemActivate += new System.EventHandler(this.FilesListItemActivateEventHandler);
            this.lvFiles.SelectedIndexChanged += new System.EventHandler(this.FilesListSelectedIndexChangedEventHandler);
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFileName.AutoSize = true;
            this.txtFileName.Location = new System.Drawing.Point(46, 258);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(54, 13);
            this.txtFileName.TabIndex = 8;
            this.txtFileName.Text = "File Name";
            // 
            // edFileName
            // 
            this.edFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edFileName.Location = new System.Drawing.Point(106, 255);
            this.edFileName.Name = "edFileName";
            this.edFileName.Size = new System.Drawing.Size(271, 20);
            this.edFileName.TabIndex = 7;
            // 
            // cbFilter
            // 
            this.cbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFilter.FormattingEnabled = true;
            this.cbFilter.Location = new System.Drawing.Point(386, 255);
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Size = new System.Drawing.Size(143, 21);
            this.cbFilter.TabIndex = 9;
            this.cbFilter.SelectedIndexChanged += new System.EventHandler(this.FilterBoxSelectedIndexChangedEventHandler);
            // 
            // addressBar
            // 
            this.addressBar.DefaultText = "http://";
            this.addressBar.History = null;
            this.addressBar.Location = new System.Drawing.Point(12, 12);
            this.addressBar.Name = "addressBar";
            this.addressBar.Size = new System.Drawing.Size(517, 29);
            this.addressBar.TabIndex = 13;
            this.addressBar.ConnectClickedEvent += new System.EventHandler(this.ConnectButtonClickEventHandler);
            // 
            // pbNewFolder
            // 
            this.pbNewFolder.Enabled = false;
            this.pbNewFolder.Location = new System.Drawing.Point(12, 288);
            this.pbNewFolder.Name = "pbNewFolder";
            this.pbNewFolder.Size = new System.Drawing.Size(75, 23);
            this.pbNewFolder.TabIndex = 5;
            this.pbNewFolder.Text = "New Folder";
            this.pbNewFolder.UseVisualStyleBackColor = true;
            this.pbNewFolder.Click += new System.EventHandler(this.NewFolderClickEventHandler);
            // 
            // FileDialog
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(541, 323);
            this.Controls.Add(this.pbNewFolder);
            this.Controls.Add(this.addressBar);
            this.Controls.Add(this.cbFilter);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.edFileName);
            this.Controls.Add(this.TableLayoutPanel1);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Dialog";
            this.Load += new System.EventHandler(this.FileDialogLoadEventHandler);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
