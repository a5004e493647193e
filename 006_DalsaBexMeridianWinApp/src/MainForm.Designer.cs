namespace DalsaBex.Meridian.WinApp
{
	partial class MainForm
	{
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.splitHorz = new System.Windows.Forms.SplitContainer();
			this.splitVertical = new System.Windows.Forms.SplitContainer();
			this.tabCtlDocs = new DalsaBex.Meridian.WinApp.UI.MdiTabControl();
			this.eregionExplorer = new DalsaBex.Meridian.WinApp.UI.ExpandRegion();
			this.projectExplorer = new DalsaBex.Meridian.WinApp.UI.ProjectExplorer();
			this.ereginOutline = new DalsaBex.Meridian.WinApp.UI.ExpandRegion();
			this.projectPane = new DalsaBex.Meridian.WinApp.UI.DocOutline.ProjectPane();
			this.tableView = new DalsaBex.Meridian.WinApp.UI.TableViewControl();
			this.menuMain = new System.Windows.Forms.ToolStrip();
			this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeProjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.recentProjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripDropDownButton();
			this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.outlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.projectExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tableWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.referenceWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scanDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.preScanDocumnetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.publishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toTallatroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toSharePointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gettingStartedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pbBuyNow = new System.Windows.Forms.ToolStripButton();
			this.toolStripMain = new System.Windows.Forms.ToolStrip();
			this.toolStripNew = new System.Windows.Forms.ToolStripButton();
			this.toolStripOpen = new System.Windows.Forms.ToolStripSplitButton();
			this.fromComputerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fromTallatroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fromTheWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripClose = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripScan = new System.Windows.Forms.ToolStripButton();
			this.tpbAdd = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripExport = new System.Windows.Forms.ToolStripDropDownButton();
			this.outlineToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.storyboardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripViewTable = new System.Windows.Forms.ToolStripButton();
			this.toolStripOptions = new System.Windows.Forms.ToolStripButton();
			this.toolStripHelp = new System.Windows.Forms.ToolStripButton();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.cmuSetDefault = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.setAsDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.splitHorz.Panel1.SuspendLayout();
			this.splitHorz.Panel2.SuspendLayout();
			this.splitHorz.SuspendLayout();
			this.splitVertical.Panel1.SuspendLayout();
			this.splitVertical.Panel2.SuspendLayout();
			this.splitVertical.SuspendLayout();
			this.eregionExplorer.SuspendLayout();
			this.ereginOutline.SuspendLayout();
			this.menuMain.SuspendLayout();
			this.toolStripMain.SuspendLayout();
			this.cmuSetDefault.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitHorz);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(944, 535);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new System.Drawing.Size(944, 607);
			this.toolStripContainer1.TabIndex = 10;
			this.toolStripContainer1.Text = "toolStripContainer1";
			this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.Color.FromArgb(0, 90, 145);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuMain);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripMain);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripStatusLabel1,
				this.toolStripProgressBar1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 0);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(944, 22);
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(39, 17);
			this.toolStripStatusLabel1.Text = "Ready";
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(300, 16);
			this.toolStripProgressBar1.Visible = false;
			// 
			// splitHorz
			// 
			this.splitHorz.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitHorz.Location = new System.Drawing.Point(0, 0);
			this.splitHorz.Name = "splitHorz";
			this.splitHorz.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitHorz.Panel1.Controls.Add(this.splitVertical);
			this.splitHorz.Panel2.Controls.Add(this.tableView);
			this.splitHorz.Size = new System.Drawing.Size(944, 535);
			this.splitHorz.SplitterDistance = 389;
			this.splitHorz.TabIndex = 5;
			// 
			// splitVertical
			// 
			this.splitVertical.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitVertical.Location = new System.Drawing.Point(0, 0);
			this.splitVertical.Name = "splitVertical";
			this.splitVertical.Panel1.Controls.Add(this.tabCtlDocs);
			this.splitVertical.Panel2.Controls.Add(this.eregionExplorer);
			this.splitVertical.Panel2.Controls.Add(this.ereginOutline);
			this.splitVertical.Size = new System.Drawing.Size(944, 389);
			this.splitVertical.SplitterDistance = 724;
			this.splitVertical.TabIndex = 0;
			// 
			// tabCtlDocs
			// 
			this.tabCtlDocs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabCtlDocs.ItemSize = new System.Drawing.Size(0, 15);
			this.tabCtlDocs.Location = new System.Drawing.Point(0, 0);
			this.tabCtlDocs.Name = "tabCtlDocs";
			this.tabCtlDocs.Padding = new System.Drawing.Point(14, 3);
			this.tabCtlDocs.SelectedIndex = 0;
			this.tabCtlDocs.Size = new System.Drawing.Size(724, 389);
			this.tabCtlDocs.TabIndex = 0;
			this.tabCtlDocs.SelectedIndexChanged += new System.EventHandler(this.tabCtlDocs_SelectedIndexChanged);
			this.tabCtlDocs.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabCtlDocs_Selecting);
			this.tabCtlDocs.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.tabCtlDocs_ControlRemoved);
			// 
			// eregionExplorer
			// 
			this.eregionExplorer.BackColor = System.Drawing.Color.FromArgb(0, 90, 145);
			this.eregionExplorer.Controls.Add(this.projectExplorer);
			this.eregionExplorer.Dock = System.Windows.Forms.DockStyle.Top;
			this.eregionExplorer.Expanded = false;
			this.eregionExplorer.ForeColor = System.Drawing.SystemColors.ControlText;
			this.eregionExplorer.Location = new System.Drawing.Point(0, 0);
			this.eregionExplorer.Name = "eregionExplorer";
			this.eregionExplorer.Size = new System.Drawing.Size(216, 406);
			this.eregionExplorer.TabIndex = 1;
			this.eregionExplorer.TextColor = System.Drawing.Color.MistyRose;
			this.eregionExplorer.Title = "Project Explorer";
			this.eregionExplorer.ExpandedChangedEvent += new System.EventHandler(this.eregin_ExpandedChangedEvent);
			// 
			// projectExplorer
			// 
			this.projectExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.projectExplorer.ForeColor = System.Drawing.SystemColors.ControlText;
			this.projectExplorer.Location = new System.Drawing.Point(0, 0);
			this.projectExplorer.Name = "projectExplorer";
			this.projectExplorer.Project = null;
			this.projectExplorer.Size = new System.Drawing.Size(216, 406);
			this.projectExplorer.TabIndex = 2;
			// 
			// ereginOutline
			// 
			this.ereginOutline.BackColor = System.Drawing.Color.FromArgb(0, 90, 145);
			this.ereginOutline.Controls.Add(this.projectPane);
			this.ereginOutline.DataBindings.Add(new System.Windows.Forms.Binding("Expanded", global::DalsaBex.Meridian.WinApp.Properties.Settings.Default, "ProjectOutlineExpanded", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ereginOutline.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ereginOutline.Expanded = global::DalsaBex.Meridian.WinApp.Properties.Settings.Default.ProjectOutlineExpanded;
			this.ereginOutline.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ereginOutline.Location = new System.Drawing.Point(0, 0);
			this.ereginOutline.Name = "ereginOutline";
			this.ereginOutline.Size = new System.Drawing.Size(216, 389);
			this.ereginOutline.TabIndex = 0;
			this.ereginOutline.TextColor = System.Drawing.Color.MistyRose;
			this.ereginOutline.Title = "Project Outline";
			this.ereginOutline.ExpandedChangedEvent += new System.EventHandler(this.eregin_ExpandedChangedEvent);
			// 
			// projectPane
			// 
			this.projectPane.AllowDrop = true;
			this.projectPane.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.projectPane.Dock = System.Windows.Forms.DockStyle.Fill;
			this.projectPane.Location = new System.Drawing.Point(0, 0);
			this.projectPane.Name = "projectPane";
			this.projectPane.Size = new System.Drawing.Size(216, 389);
			this.projectPane.TabIndex = 4;
			this.projectPane.AddNew += new DalsaBex.Meridian.WinApp.UI.DocOutline.ProjectPane.AddNewEventHandler(this.projectPane_AddNew);
			// 
			// tableView
			// 
			this.tableView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableView.Location = new System.Drawing.Point(0, 0);
			this.tableView.Name = "tableView";
			this.tableView.SelectedLayoutSetting = "LastProjectTableLayout";
			this.tableView.Size = new System.Drawing.Size(944, 142);
			this.tableView.TabIndex = 0;
			// 
			// menuMain
			// 
			this.menuMain.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::DalsaBex.Meridian.WinApp.Properties.Settings.Default, "MainMenubarLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.menuMain.Dock = System.Windows.Forms.DockStyle.None;
			this.helpProvider.SetHelpKeyword(this.menuMain, "");
			this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem1,
				this.EditToolStripMenuItem,
				this.viewToolStripMenuItem,
				this.toolsToolStripMenuItem,
				this.helpToolStripMenuItem,
				this.pbBuyNow});
			this.menuMain.Location = global::DalsaBex.Meridian.WinApp.Properties.Settings.Default.MainMenubarLocation;
			this.menuMain.Name = "menuMain";
			this.helpProvider.SetShowHelp(this.menuMain, true);
			this.menuMain.Size = new System.Drawing.Size(309, 25);
			this.menuMain.TabIndex = 8;
			this.menuMain.Text = "menuStrip1";
			this.menuMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuMain_KeyDown);
			// 
			// fileToolStripMenuItem1
			// 
			this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newToolStripMenuItem,
				this.openToolStripMenuItem,
				this.closeToolStripMenuItem,
				this.closeProjToolStripMenuItem,
				this.toolStripSeparator,
				this.saveToolStripMenuItem,
				this.saveAsToolStripMenuItem,
				this.toolStripSeparator9,
				this.importToolStripMenuItem,
				this.propertiesToolStripMenuItem,
				this.toolStripSeparator1,
				this.printToolStripMenuItem,
				this.printPreviewToolStripMenuItem,
				this.toolStripSeparator2,
				this.recentProjectsToolStripMenuItem,
				this.toolStripSeparator8,
				this.exitToolStripMenuItem});
			this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
			this.fileToolStripMenuItem1.Size = new System.Drawing.Size(37, 25);
			this.fileToolStripMenuItem1.Text = "&File";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
			this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
			this.newToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.newToolStripMenuItem.Text = "&New";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
			this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
			this.openToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.openToolStripMenuItem.Text = "&Open";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.closeToolStripMenuItem.Text = "&Close";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem1_Click);
			// 
			// closeProjToolStripMenuItem
			// 
			this.closeProjToolStripMenuItem.Name = "closeProjToolStripMenuItem";
			this.closeProjToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.closeProjToolStripMenuItem.Text = "&Close Project";
			this.closeProjToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(152, 6);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
			this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.saveToolStripMenuItem.Text = "&Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.saveAsToolStripMenuItem.Text = "Save &As";
			this.saveAsToolStripMenuItem.Visible = false;
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(152, 6);
			// 
			// importToolStripMenuItem
			// 
			this.importToolStripMenuItem.Name = "importToolStripMenuItem";
			this.importToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.importToolStripMenuItem.Text = "&Import";
			this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
			// 
			// propertiesToolStripMenuItem
			// 
			this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
			this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.propertiesToolStripMenuItem.Text = "Pr&operties";
			this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
			this.toolStripSeparator1.Visible = false;
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
			this.printToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
			this.printToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.printToolStripMenuItem.Text = "&Print";
			this.printToolStripMenuItem.Visible = false;
			// 
			// printPreviewToolStripMenuItem
			// 
			this.printPreviewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStripMenuItem.Image")));
			this.printPreviewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
			this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.printPreviewToolStripMenuItem.Text = "Print Pre&view";
			this.printPreviewToolStripMenuItem.Visible = false;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(152, 6);
			// 
			// recentProjectsToolStripMenuItem
			// 
			this.recentProjectsToolStripMenuItem.Name = "recentProjectsToolStripMenuItem";
			this.recentProjectsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.recentProjectsToolStripMenuItem.Text = "&Recent Projects";
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(152, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// EditToolStripMenuItem
			// 
			this.EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.undoToolStripMenuItem,
				this.redoToolStripMenuItem});
			this.EditToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
			this.EditToolStripMenuItem.ShowDropDownArrow = false;
			this.EditToolStripMenuItem.Size = new System.Drawing.Size(31, 22);
			this.EditToolStripMenuItem.Text = "&Edit";
			this.EditToolStripMenuItem.DropDownOpened += new System.EventHandler(this.EditToolStripMenuItem_DropDownOpened);
			// 
			// undoToolStripMenuItem
			// 
			this.undoToolStripMenuItem.Image = global::DalsaBex.Meridian.WinApp.Properties.Resources.Edit_UndoHS;
			this.undoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
			this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			this.undoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z;
			this.undoToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
			this.undoToolStripMenuItem.Text = "&Undo";
			this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
			// 
			// redoToolStripMenuItem
			// 
			this.redoToolStripMenuItem.Image = global::DalsaBex.Meridian.WinApp.Properties.Resources.Edit_Redo;
			this.redoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
			this.redoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y;
			this.redoToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
			this.redoToolStripMenuItem.Text = "&Redo";
			this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.outlineToolStripMenuItem,
				this.tableToolStripMenuItem,
				this.projectExplorerToolStripMenuItem,
				this.tableWindowToolStripMenuItem,
				this.referenceWindowToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 25);
			this.viewToolStripMenuItem.Text = "&View";
			// 
			// outlineToolStripMenuItem
			// 
			this.outlineToolStripMenuItem.Checked = true;
			this.outlineToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.outlineToolStripMenuItem.Name = "outlineToolStripMenuItem";
			this.outlineToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.outlineToolStripMenuItem.Text = "&Outline Pane";
			this.outlineToolStripMenuItem.Click += new System.EventHandler(this.outlineToolStripMenuItem_Click);
			// 
			// tableToolStripMenuItem
			// 
			this.tableToolStripMenuItem.Checked = true;
			this.tableToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tableToolStripMenuItem.Name = "tableToolStripMenuItem";
			this.tableToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.tableToolStripMenuItem.Text = "&Table Pane";
			this.tableToolStripMenuItem.Click += new System.EventHandler(this.tableToolStripMenuItem_Click);
			// 
			// projectExplorerToolStripMenuItem
			// 
			this.projectExplorerToolStripMenuItem.Checked = true;
			this.projectExplorerToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.projectExplorerToolStripMenuItem.Name = "projectExplorerToolStripMenuItem";
			this.projectExplorerToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.projectExplorerToolStripMenuItem.Text = "&Project Explorer";
			this.projectExplorerToolStripMenuItem.Click += new System.EventHandler(this.projectExplorerToolStripMenuItem_Click);
			// 
			// tableWindowToolStripMenuItem
			// 
			this.tableWindowToolStripMenuItem.Checked = true;
			this.tableWindowToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tableWindowToolStripMenuItem.Name = "tableWindowToolStripMenuItem";
			this.tableWindowToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.tableWindowToolStripMenuItem.Text = "Table &Window";
			this.tableWindowToolStripMenuItem.Click += new System.EventHandler(this.tableWindowToolStripMenuItem_Click);
			// 
			// referenceWindowToolStripMenuItem
			// 
			this.referenceWindowToolStripMenuItem.Name = "referenceWindowToolStripMenuItem";
			this.referenceWindowToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.referenceWindowToolStripMenuItem.Text = "&Reference Window";
			this.referenceWindowToolStripMenuItem.Click += new System.EventHandler(this.referenceWindowToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.scanDocumentToolStripMenuItem,
				this.preScanDocumnetToolStripMenuItem,
				this.toolStripSeparator3,
				this.publishToolStripMenuItem,
				this.toolStripSeparator4,
				this.optionsToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 25);
			this.toolsToolStripMenuItem.Text = "&Tools";
			// 
			// scanDocumentToolStripMenuItem
			// 
			this.scanDocumentToolStripMenuItem.Name = "scanDocumentToolStripMenuItem";
			this.scanDocumentToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.scanDocumentToolStripMenuItem.Text = "&Scan Document";
			this.scanDocumentToolStripMenuItem.Click += new System.EventHandler(this.scanDocumentToolStripMenuItem_Click);
			// 
			// preScanDocumnetToolStripMenuItem
			// 
			this.preScanDocumnetToolStripMenuItem.Name = "preScanDocumnetToolStripMenuItem";
			this.preScanDocumnetToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.preScanDocumnetToolStripMenuItem.Text = "&Pre-Scan Document";
			this.preScanDocumnetToolStripMenuItem.Click += new System.EventHandler(this.preScanDocumnetToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
			// 
			// publishToolStripMenuItem
			// 
			this.publishToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toTallatroToolStripMenuItem,
				this.toSharePointToolStripMenuItem});
			this.publishToolStripMenuItem.Name = "publishToolStripMenuItem";
			this.publishToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.publishToolStripMenuItem.Text = "P&ublish";
			this.publishToolStripMenuItem.DropDownOpening += new System.EventHandler(this.publishToolStripMenuItem_DropDownOpening);
			// 
			// toTallatroToolStripMenuItem
			// 
			this.toTallatroToolStripMenuItem.Name = "toTallatroToolStripMenuItem";
			this.toTallatroToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.toTallatroToolStripMenuItem.Text = "To &Tallatro";
			this.toTallatroToolStripMenuItem.Click += new System.EventHandler(this.toTallatroToolStripMenuItem_Click);
			// 
			// toSharePointToolStripMenuItem
			// 
			this.toSharePointToolStripMenuItem.Name = "toSharePointToolStripMenuItem";
			this.toSharePointToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.toSharePointToolStripMenuItem.Text = "To &SharePoint";
			this.toSharePointToolStripMenuItem.Click += new System.EventHandler(this.toSharePointToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.optionsToolStripMenuItem.Text = "&Options";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.contentsToolStripMenuItem,
				this.indexToolStripMenuItem,
				this.searchToolStripMenuItem,
				this.gettingStartedToolStripMenuItem,
				this.toolStripSeparator5,
				this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 25);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// contentsToolStripMenuItem
			// 
			this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
			this.contentsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.contentsToolStripMenuItem.Text = "&Contents";
			this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
			// 
			// indexToolStripMenuItem
			// 
			this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
			this.indexToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.indexToolStripMenuItem.Text = "&Index";
			this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
			// 
			// searchToolStripMenuItem
			// 
			this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
			this.searchToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.searchToolStripMenuItem.Text = "&Search";
			this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
			// 
			// gettingStartedToolStripMenuItem
			// 
			this.gettingStartedToolStripMenuItem.Name = "gettingStartedToolStripMenuItem";
			this.gettingStartedToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.gettingStartedToolStripMenuItem.Text = "Getting &Started";
			this.gettingStartedToolStripMenuItem.Click += new System.EventHandler(this.gettingStartedToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(150, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.aboutToolStripMenuItem.Text = "&About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// pbBuyNow
			// 
			this.pbBuyNow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.pbBuyNow.Image = ((System.Drawing.Image)(resources.GetObject("pbBuyNow.Image")));
			this.pbBuyNow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbBuyNow.Name = "pbBuyNow";
			this.pbBuyNow.Size = new System.Drawing.Size(62, 22);
			this.pbBuyNow.Text = "Buy Now!";
			this.pbBuyNow.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.pbBuyNow.Visible = false;
			this.pbBuyNow.Click += new System.EventHandler(this.pbBuyNow_Click);
			// 
			// toolStripMain
			// 
			this.toolStripMain.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::DalsaBex.Meridian.WinApp.Properties.Settings.Default, "MainToolbarLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.toolStripMain.Dock = System.Windows.Forms.DockStyle.None;
			this.helpProvider.SetHelpKeyword(this.toolStripMain, "");
			this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripNew,
				this.toolStripOpen,
				this.toolStripSave,
				this.toolStripClose,
				this.toolStripSeparator6,
				this.toolStripScan,
				this.tpbAdd,
				this.toolStripSeparator10,
				this.toolStripExport,
				this.toolStripSeparator7,
				this.toolStripViewTable,
				this.toolStripOptions,
				this.toolStripHelp});
			this.toolStripMain.Location = global::DalsaBex.Meridian.WinApp.Properties.Settings.Default.MainToolbarLocation;
			this.toolStripMain.Name = "toolStripMain";
			this.helpProvider.SetShowHelp(this.toolStripMain, true);
			this.toolStripMain.Size = new System.Drawing.Size(305, 25);
			this.toolStripMain.TabIndex = 9;
			this.toolStripMain.Text = "toolStrip1";
			// 
			// toolStripNew
			// 
			this.toolStripNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripNew.Image = global::DalsaBex.Meridian.WinApp.Properties.MOSToolbar.NewProjectImg;
			this.toolStripNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripNew.Name = "toolStripNew";
			this.toolStripNew.Size = new System.Drawing.Size(23, 22);
			this.toolStripNew.Text = "New";
			this.toolStripNew.Click += new System.EventHandler(this.toolStripNew_Click);
			// 
			// toolStripOpen
			// 
			this.toolStripOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fromComputerToolStripMenuItem,
				this.fromTallatroToolStripMenuItem,
				this.fromTheWebToolStripMenuItem});
			this.toolStripOpen.Image = global::DalsaBex.Meridian.WinApp.Properties.MOSToolbar.OpenProjectImg;
			this.toolStripOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripOpen.Name = "toolStripOpen";
			this.toolStripOpen.Size = new System.Drawing.Size(32, 22);
			this.toolStripOpen.Text = "Open";
			this.toolStripOpen.ButtonClick += new System.EventHandler(this.toolStripOpen_Click);
			// 
			// fromComputerToolStripMenuItem
			// 
			this.fromComputerToolStripMenuItem.Name = "fromComputerToolStripMenuItem";
			this.fromComputerToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.fromComputerToolStripMenuItem.Text = "From &Computer";
			this.fromComputerToolStripMenuItem.Click += new System.EventHandler(this.fromComputerToolStripMenuItem_Click);
			// 
			// fromTallatroToolStripMenuItem
			// 
			this.fromTallatroToolStripMenuItem.Name = "fromTallatroToolStripMenuItem";
			this.fromTallatroToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.fromTallatroToolStripMenuItem.Text = "From &Tallatro";
			this.fromTallatroToolStripMenuItem.Click += new System.EventHandler(this.fromTallatroToolStripMenuItem_Click);
			// 
			// fromTheWebToolStripMenuItem
			// 
			this.fromTheWebToolStripMenuItem.Name = "fromTheWebToolStripMenuItem";
			this.fromTheWebToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.fromTheWebToolStripMenuItem.Text = "From &SharePoint";
			this.fromTheWebToolStripMenuItem.Click += new System.EventHandler(this.fromTheWebToolStripMenuItem_Click);
			// 
			// toolStripSave
			// 
			this.toolStripSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripSave.Image = global::DalsaBex.Meridian.WinApp.Properties.MOSToolbar.SaveProjectImg;
			this.toolStripSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSave.Name = "toolStripSave";
			this.toolStripSave.Size = new System.Drawing.Size(23, 22);
			this.toolStripSave.Text = "Save";
			this.toolStripSave.Click += new System.EventHandler(this.toolStripSave_Click);
			// 
			// toolStripClose
			// 
			this.toolStripClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripClose.Image = global::DalsaBex.Meridian.WinApp.Properties.MOSToolbar.CloseProjectImg;
			this.toolStripClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripClose.Name = "toolStripClose";
			this.toolStripClose.Size = new System.Drawing.Size(23, 22);
			this.toolStripClose.Text = "Close";
			this.toolStripClose.Click += new System.EventHandler(this.toolStripClose_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripScan
			// 
			this.toolStripScan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripScan.Image = global::DalsaBex.Meridian.WinApp.Properties.MOSToolbar.SearchDocImg;
			this.toolStripScan.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripScan.Name = "toolStripScan";
			this.toolStripScan.Size = new System.Drawing.Size(23, 22);
			this.toolStripScan.Text = "Scan";
			this.toolStripScan.Click += new System.EventHandler(this.toolStripScan_Click);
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
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripExport
			// 
			this.toolStripExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.outlineToolStripMenuItem1,
				this.storyboardsToolStripMenuItem});
			this.toolStripExport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripExport.Image")));
			this.toolStripExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripExport.Name = "toolStripExport";
			this.toolStripExport.Size = new System.Drawing.Size(53, 22);
			this.toolStripExport.Text = "Export";
			// 
			// outlineToolStripMenuItem1
			// 
			this.outlineToolStripMenuItem1.Name = "outlineToolStripMenuItem1";
			this.outlineToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
			this.outlineToolStripMenuItem1.Text = "Outline";
			this.outlineToolStripMenuItem1.Click += new System.EventHandler(this.outlineToolStripMenuItem1_Click);
			// 
			// storyboardsToolStripMenuItem
			// 
			this.storyboardsToolStripMenuItem.Name = "storyboardsToolStripMenuItem";
			this.storyboardsToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.storyboardsToolStripMenuItem.Text = "Storyboards";
			this.storyboardsToolStripMenuItem.Click += new System.EventHandler(this.storyboardsToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripViewTable
			// 
			this.toolStripViewTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripViewTable.Image = global::DalsaBex.Meridian.WinApp.Properties.MOSToolbar.ViewTableImg;
			this.toolStripViewTable.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripViewTable.Name = "toolStripViewTable";
			this.toolStripViewTable.Size = new System.Drawing.Size(23, 22);
			this.toolStripViewTable.Text = "View Table";
			this.toolStripViewTable.Click += new System.EventHandler(this.toolStripViewTable_Click);
			// 
			// toolStripOptions
			// 
			this.toolStripOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripOptions.Image = global::DalsaBex.Meridian.WinApp.Properties.MOSToolbar.OptionsImg;
			this.toolStripOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripOptions.Name = "toolStripOptions";
			this.toolStripOptions.Size = new System.Drawing.Size(23, 22);
			this.toolStripOptions.Text = "Options";
			this.toolStripOptions.Click += new System.EventHandler(this.toolStripOptions_Click);
			// 
			// toolStripHelp
			// 
			this.toolStripHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripHelp.Image = global::DalsaBex.Meridian.WinApp.Properties.MOSToolbar.HelpImg;
			this.toolStripHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripHelp.Name = "toolStripHelp";
			this.toolStripHelp.Size = new System.Drawing.Size(23, 22);
			this.toolStripHelp.Text = "Help";
			this.toolStripHelp.Click += new System.EventHandler(this.toolStripHelp_Click);
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = "E:\\zDevelopment\\Projects\\Meridian\\Production\\Help\\Meridian.chm";
			// 
			// cmuSetDefault
			// 
			this.cmuSetDefault.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.setAsDefaultToolStripMenuItem});
			this.cmuSetDefault.Name = "cmuSetDefault";
			this.cmuSetDefault.Size = new System.Drawing.Size(148, 26);
			// 
			// setAsDefaultToolStripMenuItem
			// 
			this.setAsDefaultToolStripMenuItem.Name = "setAsDefaultToolStripMenuItem";
			this.setAsDefaultToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.setAsDefaultToolStripMenuItem.Text = "Set As Default";
			this.setAsDefaultToolStripMenuItem.Click += new System.EventHandler(this.OnSetDefault);
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(944, 607);
			this.Controls.Add(this.toolStripContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "MainForm";
			this.Text = "Meridian";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
			this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.splitHorz.Panel1.ResumeLayout(false);
			this.splitHorz.Panel2.ResumeLayout(false);
			this.splitHorz.ResumeLayout(false);
			this.splitVertical.Panel1.ResumeLayout(false);
			this.splitVertical.Panel2.ResumeLayout(false);
			this.splitVertical.ResumeLayout(false);
			this.eregionExplorer.ResumeLayout(false);
			this.ereginOutline.ResumeLayout(false);
			this.menuMain.ResumeLayout(false);
			this.menuMain.PerformLayout();
			this.toolStripMain.ResumeLayout(false);
			this.toolStripMain.PerformLayout();
			this.cmuSetDefault.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ToolStrip menuMain;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem outlineToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tableToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStripMain;
		private System.Windows.Forms.ToolStripButton toolStripNew;
		private System.Windows.Forms.ToolStripButton toolStripOptions;
		private System.Windows.Forms.ToolStripButton toolStripSave;
		private System.Windows.Forms.ToolStripButton toolStripClose;
		private System.Windows.Forms.ToolStripButton toolStripScan;
		private System.Windows.Forms.ToolStripDropDownButton toolStripExport;
		private System.Windows.Forms.ToolStripMenuItem outlineToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem storyboardsToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripViewTable;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton toolStripHelp;
		private System.Windows.Forms.SplitContainer splitHorz;
		private System.Windows.Forms.SplitContainer splitVertical;
		private DalsaBex.Meridian.WinApp.UI.TableViewControl tableView;
		private System.Windows.Forms.ToolStripMenuItem closeProjToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem scanDocumentToolStripMenuItem;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.ToolStripMenuItem recentProjectsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private System.Windows.Forms.ToolStripDropDownButton tpbAdd;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem projectExplorerToolStripMenuItem;
		private DalsaBex.Meridian.WinApp.UI.ExpandRegion ereginOutline;
		private DalsaBex.Meridian.WinApp.UI.ProjectExplorer projectExplorer;
		private DalsaBex.Meridian.WinApp.UI.DocOutline.ProjectPane projectPane;
		private DalsaBex.Meridian.WinApp.UI.ExpandRegion eregionExplorer;
		private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem preScanDocumnetToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tableWindowToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip1;
		internal System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripMenuItem gettingStartedToolStripMenuItem;
		private System.Windows.Forms.ToolStripDropDownButton EditToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
		internal DalsaBex.Meridian.WinApp.UI.MdiTabControl tabCtlDocs;
		private System.Windows.Forms.ToolStripSplitButton toolStripOpen;
		private System.Windows.Forms.ToolStripMenuItem fromComputerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fromTallatroToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fromTheWebToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem publishToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toTallatroToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toSharePointToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ContextMenuStrip cmuSetDefault;
		private System.Windows.Forms.ToolStripMenuItem setAsDefaultToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem referenceWindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton pbBuyNow;
		private DalsaBex.Meridian.WinApp.UI.ReferenceViewDialog m_referenceView;
	}
}
