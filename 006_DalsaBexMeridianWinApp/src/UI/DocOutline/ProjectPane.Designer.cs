namespace DalsaBex.Meridian.WinApp.UI.DocOutline
{
    partial class ProjectPane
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectPane));
            this.ilSmall = new System.Windows.Forms.ImageList(this.components);
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tpbAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.tpbOutdent = new System.Windows.Forms.ToolStripButton();
            this.tpbIndent = new System.Windows.Forms.ToolStripButton();
            this.tpbAutoNum = new System.Windows.Forms.ToolStripButton();
            this.tpbAutoNumber = new System.Windows.Forms.ToolStripDropDownButton();
            this.restartAt1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.continueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excludeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tpbMerge = new System.Windows.Forms.ToolStripButton();
            this.tpbSplit = new System.Windows.Forms.ToolStripButton();
            this.pbShowFonts = new System.Windows.Forms.ToolStripButton();
            this.pbShowHidden = new System.Windows.Forms.ToolStripButton();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.spliter = new System.Windows.Forms.SplitContainer();
            this.tabControlView = new System.Windows.Forms.TabControl();
            this.tabOutline = new System.Windows.Forms.TabPage();
            this.tabGroups = new System.Windows.Forms.TabPage();
            this.tabStoryboards = new System.Windows.Forms.TabPage();
            this.imageListViews = new System.Windows.Forms.ImageList(this.components);
            this.tsSBActions = new System.Windows.Forms.ToolStrip();
            this.tspbOpenSB = new System.Windows.Forms.ToolStripButton();
            this.tspbNewSB = new System.Windows.Forms.ToolStripButton();
            this.tspbSelectEleSB = new System.Windows.Forms.ToolStripButton();
            this.tspbUpdateSB = new System.Windows.Forms.ToolStripButton();
            this.outlineListBox = new ElementsListView();
            this.elementProperties = new ElementProperties();
            this.tsMain.SuspendLayout();
            this.spliter.Panel1.SuspendLayout();
            this.spliter.Panel2.SuspendLayout();
            this.spliter.SuspendLayout();
            this.tabControlView.SuspendLayout();
            this.tsSBActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilSmall
            // 
            this.ilSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSmall.ImageStream")));
            this.ilSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSmall.Images.SetKeyName(0, "Collapsed.bmp");
            this.ilSmall.Images.SetKeyName(1, "Expanded.bmp");
            this.ilSmall.Images.SetKeyName(2, "white.bmp");
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tpbAdd,
            this.tpbOutdent,
            this.tpbIndent,
            this.tpbAutoNum,
            this.tpbAutoNumber,
            this.tpbMerge,
            this.tpbSplit,
            this.pbShowFonts,
            this.pbShowHidden});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(265, 25);
            this.tsMain.TabIndex = 2;
            this.tsMain.Text = "tsMain";
            // 
            // tpbAdd
            // 
            this.tpbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tpbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tpbAdd.Image")));
            this.tpbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tpbAdd.Name = "tpbAdd";
            this.tpbAdd.Size = new System.Drawing.Size(29, 22);
            this.tpbAdd.Text = "Add";
            this.tpbAdd.ToolTipText = "Add new Element";
            this.tpbAdd.Click += new System.EventHandler(this.tpbAdd_Click);
            // 
            // tpbOutdent
            // 
            this.tpbOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tpbOutdent.Image = ((System.Drawing.Image)(resources.GetObject("tpbOutdent.Image")));
            this.tpbOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tpbOutdent.Name = "tpbOutdent";
            this.tpbOutdent.Size = new System.Drawing.Size(23, 22);
            this.tpbOutdent.Text = "Decrease Indent";
            this.tpbOutdent.ToolTipText = "Decrease Indent";
            this.tpbOutdent.Click += new System.EventHandler(this.tpbOutdent_Click);
            // 
            // tpbIndent
            // 
            this.tpbIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tpbIndent.Image = ((System.Drawing.Image)(resources.GetObject("tpbIndent.Image")));
            this.tpbIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tpbIndent.Name = "tpbIndent";
            this.tpbIndent.Size = new System.Drawing.Size(23, 22);
            this.tpbIndent.Text = "Indent";
            this.tpbIndent.ToolTipText = "Indent Element";
            this.tpbIndent.Click += new System.EventHandler(this.tpbIndent_Click);
            // 
            // tpbAutoNum
            // 
            this.tpbAutoNum.CheckOnClick = true;
            this.tpbAutoNum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tpbAutoNum.Image = ((System.Drawing.Image)(resources.GetObject("tpbAutoNum.Image")));
            this.tpbAutoNum.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tpbAutoNum.Name = "tpbAutoNum";
            this.tpbAutoNum.Size = new System.Drawing.Size(23, 22);
            this.tpbAutoNum.Text = "Auto Number";
            this.tpbAutoNum.ToolTipText = "Auto Number Outline";
            this.tpbAutoNum.Click += new System.EventHandler(this.tpbAutoNum_Click);
            // 
            // tpbAutoNumber
            // 
            this.tpbAutoNumber.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tpbAutoNumber.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restartAt1ToolStripMenuItem,
            this.continueToolStripMenuItem,
            this.excludeToolStripMenuItem});
            this.tpbAutoNumber.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tpbAutoNumber.Name = "tpbAutoNumber";
            this.tpbAutoNumber.Size = new System.Drawing.Size(13, 22);
            this.tpbAutoNumber.Text = "Auto Number";
            this.tpbAutoNumber.ToolTipText = "Auto Number Outline";
            // 
            // restartAt1ToolStripMenuItem
            // 
            this.restartAt1ToolStripMenuItem.Name = "restartAt1ToolStripMenuItem";
            this.restartAt1ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.restartAt1ToolStripMenuItem.Text = "Restart At";
            this.restartAt1ToolStripMenuItem.Click += new System.EventHandler(this.restartAt1ToolStripMenuItem_Click);
            // 
            // continueToolStripMenuItem
            // 
            this.continueToolStripMenuItem.Name = "continueToolStripMenuItem";
            this.continueToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.continueToolStripMenuItem.Text = "Continue";
            this.continueToolStripMenuItem.Click += new System.EventHandler(this.continueToolStripMenuItem_Click);
            // 
            // excludeToolStripMenuItem
            // 
            this.excludeToolStripMenuItem.Name = "excludeToolStripMenuItem";
            this.excludeToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.excludeToolStripMenuItem.Text = "Exclude";
            this.excludeToolStripMenuItem.Click += new System.EventHandler(this.excludeToolStripMenuItem_Click);
            // 
            // tpbMerge
            // 
            this.tpbMerge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tpbMerge.Image = ((System.Drawing.Image)(resources.GetObject("tpbMerge.Image")));
            this.tpbMerge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tpbMerge.Name = "tpbMerge";
            this.tpbMerge.Size = new System.Drawing.Size(23, 22);
            this.tpbMerge.Text = "Merge";
            this.tpbMerge.ToolTipText = "Merge Elements";
            this.tpbMerge.Visible = false;
            this.tpbMerge.Click += new System.EventHandler(this.tpbMerge_Click);
            // 
            // tpbSplit
            // 
            this.tpbSplit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tpbSplit.Enabled = false;
            this.tpbSplit.Image = ((System.Drawing.Image)(resources.GetObject("tpbSplit.Image")));
            this.tpbSplit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tpbSplit.Name = "tpbSplit";
            this.tpbSplit.Size = new System.Drawing.Size(23, 22);
            this.tpbSplit.Text = "Split Element";
            this.tpbSplit.Click += new System.EventHandler(this.tpbSplit_Click);
            // 
            // pbShowFonts
            // 
            this.pbShowFonts.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pbShowFonts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pbShowFonts.Image = ((System.Drawing.Image)(resources.GetObject("pbShowFonts.Image")));
            this.pbShowFonts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pbShowFonts.Name = "pbShowFonts";
            this.pbShowFonts.Size = new System.Drawing.Size(23, 22);
            this.pbShowFonts.Text = "Show using fonts";
            this.pbShowFonts.ToolTipText = "Show using fonts when selected";
            this.pbShowFonts.Click += new System.EventHandler(this.tsbtnShowFonts_Click);
            // 
            // pbShowHidden
            // 
            this.pbShowHidden.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pbShowHidden.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pbShowHidden.Image = ((System.Drawing.Image)(resources.GetObject("pbShowHidden.Image")));
            this.pbShowHidden.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pbShowHidden.Name = "pbShowHidden";
            this.pbShowHidden.Size = new System.Drawing.Size(23, 22);
            this.pbShowHidden.Text = "Show Hidden Elements";
            this.pbShowHidden.ToolTipText = "Show Hidden Elements when selected";
            this.pbShowHidden.Click += new System.EventHandler(this.tspbShowHidden_Click);
            // 
            // spliter
            // 
            this.spliter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(145)))));
            this.spliter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spliter.Location = new System.Drawing.Point(0, 25);
            this.spliter.Name = "spliter";
            this.spliter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spliter.Panel1
            // 
            this.spliter.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.spliter.Panel1.Controls.Add(this.outlineListBox);
            this.spliter.Panel1.Controls.Add(this.tabControlView);
            // 
            // spliter.Panel2
            // 
            this.spliter.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.spliter.Panel2.Controls.Add(this.elementProperties);
            this.spliter.Size = new System.Drawing.Size(265, 503);
            this.spliter.SplitterDistance = 243;
            this.spliter.SplitterWidth = 6;
            this.spliter.TabIndex = 12;
            // 
            // tabControlView
            // 
            this.tabControlView.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControlView.Controls.Add(this.tabOutline);
            this.tabControlView.Controls.Add(this.tabGroups);
            this.tabControlView.Controls.Add(this.tabStoryboards);
            this.tabControlView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControlView.ImageList = this.imageListViews;
            this.tabControlView.Location = new System.Drawing.Point(0, 220);
            this.tabControlView.Name = "tabControlView";
            this.tabControlView.SelectedIndex = 0;
            this.tabControlView.Size = new System.Drawing.Size(265, 23);
            this.tabControlView.TabIndex = 14;
            this.tabControlView.SelectedIndexChanged += new System.EventHandler(this.tabControlView_SelectedIndexChanged);
            // 
            // tabOutline
            // 
            this.tabOutline.BackColor = System.Drawing.Color.Transparent;
            this.tabOutline.ImageIndex = 0;
            this.tabOutline.Location = new System.Drawing.Point(4, 4);
            this.tabOutline.Name = "tabOutline";
            this.tabOutline.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutline.Size = new System.Drawing.Size(257, 0);
            this.tabOutline.TabIndex = 0;
            this.tabOutline.Text = "Outline";
            this.tabOutline.ToolTipText = "Show as List";
            // 
            // tabGroups
            // 
            this.tabGroups.BackColor = System.Drawing.Color.Transparent;
            this.tabGroups.ImageIndex = 1;
            this.tabGroups.Location = new System.Drawing.Point(4, 4);
            this.tabGroups.Name = "tabGroups";
            this.tabGroups.Padding = new System.Windows.Forms.Padding(3);
            this.tabGroups.Size = new System.Drawing.Size(257, 0);
            this.tabGroups.TabIndex = 1;
            this.tabGroups.Text = "Groups";
            this.tabGroups.ToolTipText = "Show in Groups";
            // 
            // tabStoryboards
            // 
            this.tabStoryboards.BackColor = System.Drawing.Color.Transparent;
            this.tabStoryboards.ImageIndex = 2;
            this.tabStoryboards.Location = new System.Drawing.Point(4, 4);
            this.tabStoryboards.Name = "tabStoryboards";
            this.tabStoryboards.Padding = new System.Windows.Forms.Padding(3);
            this.tabStoryboards.Size = new System.Drawing.Size(257, 0);
            this.tabStoryboards.TabIndex = 2;
            this.tabStoryboards.Text = "Storyboards";
            this.tabStoryboards.ToolTipText = "Storyboards";
            // 
            // imageListViews
            // 
            this.imageListViews.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListViews.ImageStream")));
            this.imageListViews.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListViews.Images.SetKeyName(0, "tsViewOutline.Image.png");
            this.imageListViews.Images.SetKeyName(1, "tsViewGroupType.Image.png");
            this.imageListViews.Images.SetKeyName(2, "tsViewGroupSB.Image.png");
            // 
            // tsSBActions
            // 
            this.tsSBActions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSBActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbOpenSB,
            this.tspbNewSB,
            this.tspbSelectEleSB,
            this.tspbUpdateSB});
            this.tsSBActions.Location = new System.Drawing.Point(0, 0);
            this.tsSBActions.Name = "tsSBActions";
            this.tsSBActions.Size = new System.Drawing.Size(265, 25);
            this.tsSBActions.TabIndex = 12;
            this.tsSBActions.Text = "Storyboard Actions";
            this.tsSBActions.Visible = false;
            // 
            // tspbOpenSB
            // 
            this.tspbOpenSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspbOpenSB.Image = ((System.Drawing.Image)(resources.GetObject("tspbOpenSB.Image")));
            this.tspbOpenSB.ImageTransparentColor = System.Drawing.Color.Black;
            this.tspbOpenSB.Name = "tspbOpenSB";
            this.tspbOpenSB.Size = new System.Drawing.Size(23, 22);
            this.tspbOpenSB.Text = "Open Storyboard";
            this.tspbOpenSB.Click += new System.EventHandler(this.tspbOpenSB_Click);
            // 
            // tspbNewSB
            // 
            this.tspbNewSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspbNewSB.Image = ((System.Drawing.Image)(resources.GetObject("tspbNewSB.Image")));
            this.tspbNewSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbNewSB.Name = "tspbNewSB";
            this.tspbNewSB.Size = new System.Drawing.Size(23, 22);
            this.tspbNewSB.Text = "New Storyboard";
            this.tspbNewSB.Click += new System.EventHandler(this.tspbNewSB_Click);
            // 
            // tspbSelectEleSB
            // 
            this.tspbSelectEleSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspbSelectEleSB.Image = ((System.Drawing.Image)(resources.GetObject("tspbSelectEleSB.Image")));
            this.tspbSelectEleSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbSelectEleSB.Name = "tspbSelectEleSB";
            this.tspbSelectEleSB.Size = new System.Drawing.Size(23, 22);
            this.tspbSelectEleSB.Text = "Select Storyboard Elements";
            this.tspbSelectEleSB.Click += new System.EventHandler(this.tspbSelectEleSB_Click);
            // 
            // tspbUpdateSB
            // 
            this.tspbUpdateSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspbUpdateSB.Image = ((System.Drawing.Image)(resources.GetObject("tspbUpdateSB.Image")));
            this.tspbUpdateSB.ImageTransparentColor = System.Drawing.Color.Black;
            this.tspbUpdateSB.Name = "tspbUpdateSB";
            this.tspbUpdateSB.Size = new System.Drawing.Size(23, 22);
            this.tspbUpdateSB.Text = "Update Storyboard";
            this.tspbUpdateSB.Click += new System.EventHandler(this.tspbUpdateSB_Click);
            // 
            // outlineListBox
            // 
            this.outlineListBox.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.outlineListBox.AllowDrop = true;
            this.outlineListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.outlineListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outlineListBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outlineListBox.FullRowSelect = true;
            this.outlineListBox.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.outlineListBox.Location = new System.Drawing.Point(0, 0);
            this.outlineListBox.Name = "outlineListBox";
            this.outlineListBox.OwnerDraw = true;
            this.outlineListBox.ReadOnly = false;
            this.outlineListBox.SelectedIndex = -1;
            this.outlineListBox.ShowItemBaloonTips = false;
            this.outlineListBox.ShowItemToolTips = true;
            this.outlineListBox.Size = new System.Drawing.Size(265, 220);
            this.outlineListBox.TabIndex = 11;
            this.outlineListBox.UseCompatibleStateImageBehavior = false;
            this.outlineListBox.View = System.Windows.Forms.View.Details;
            this.outlineListBox.SelectedElementChanged += new System.EventHandler(this.outlineListBox_SelectedElementChanged);
            // 
            // elementProperties
            // 
            this.elementProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementProperties.ForeColor = System.Drawing.SystemColors.ControlText;
            this.elementProperties.Location = new System.Drawing.Point(0, 0);
            this.elementProperties.Name = "elementProperties";
            this.elementProperties.Size = new System.Drawing.Size(265, 254);
            this.elementProperties.TabIndex = 11;
            // 
            // ProjectPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spliter);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.tsSBActions);
            this.Name = "ProjectPane";
            this.Size = new System.Drawing.Size(265, 528);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.spliter.Panel1.ResumeLayout(false);
            this.spliter.Panel2.ResumeLayout(false);
            this.spliter.ResumeLayout(false);
            this.tabControlView.ResumeLayout(false);
            this.tsSBActions.ResumeLayout(false);
            this.tsSBActions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList ilSmall;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tpbIndent;
        private System.Windows.Forms.ToolStripButton tpbOutdent;
        private System.Windows.Forms.ToolStripDropDownButton tpbAdd;
        private System.Windows.Forms.ToolTip toolTips;
        private ElementProperties elementProperties;
        private System.Windows.Forms.SplitContainer spliter;
        private ElementsListView outlineListBox;
        private System.Windows.Forms.ToolStripButton tpbAutoNum;
        private System.Windows.Forms.ToolStripButton tpbMerge;
        private System.Windows.Forms.ToolStripButton tpbSplit;
        private System.Windows.Forms.ToolStripDropDownButton tpbAutoNumber;
        private System.Windows.Forms.ToolStripMenuItem restartAt1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem continueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excludeToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tsSBActions;
        private System.Windows.Forms.ToolStripButton tspbOpenSB;
        private System.Windows.Forms.ToolStripButton tspbNewSB;
        private System.Windows.Forms.ToolStripButton tspbSelectEleSB;
        private System.Windows.Forms.ToolStripButton tspbUpdateSB;
        private System.Windows.Forms.TabControl tabControlView;
        private System.Windows.Forms.TabPage tabOutline;
        private System.Windows.Forms.TabPage tabGroups;
        private System.Windows.Forms.TabPage tabStoryboards;
        private System.Windows.Forms.ImageList imageListViews;
        private System.Windows.Forms.ToolStripButton pbShowFonts;
        private System.Windows.Forms.ToolStripButton pbShowHidden;
    }
}
