/*
 * A WinForms user control that shows a project's files in two ways: a multi-select tree grouped
 * under Documents, Outline and Storyboards roots, and a panel with a web browser pointed at the
 * project library. Assigning Project detaches the handler from the old file collection, then
 * UpdateData rebuilds the tree from scratch and subscribes to the new collection's
 * CollectionChanged. Later collection changes come through Files_ListChanged and are applied in
 * place: AddFile for an add, UpdateTree for a remove or replace. Menu and key handlers copy the
 * ProjectDataFile tags of the selected nodes and hand them to Program.Project. Two toolbar buttons
 * swap which of the tree and the browser panel is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using DalsaBex.Forms;
using System.Reflection;
using DalsaBex.Meridian.WinApp.Properties;

namespace DalsaBex.Meridian.WinApp.UI
{
    /// <summary>
    /// Graphical user interface providing project files as content and explorer view
    /// </summary>
    public class ProjectExplorer : UserControl
    {
        #region members

        // different file types are added maintained different ways

        /// <summary>
        /// tree node that replesents the document section of the tree
        /// </summary>
        private TreeNode m_nodeDocs = null;

        /// <summary>
        /// tree node that replesents the storyboard section of the tree
        /// </summary>
        private TreeNode m_nodeStories = null;

        /// <summary>
        /// tree node that replesents the outline section of the tree
        /// </summary>
        private TreeNode m_nodeOutline = null;
        #endregion

        #region constructor
        /// <summary>
        /// Designer setup comes first because the handlers below attach to the webBrowserProject
        /// that InitializeComponent creates.
        /// </summary>
        public ProjectExplorer()
        {
            InitializeComponent();
            // False lets the browser show its script error dialogs rather than hiding them.
            webBrowserProject.ScriptErrorsSuppressed = false;
            // These two subscriptions keep the Back and Forward buttons, which the designer
            // creates disabled, in step with the browser history.
            webBrowserProject.CanGoBackChanged += new EventHandler(webBrowserProject_CanGoBackChanged);
            webBrowserProject.CanGoForwardChanged += new EventHandler(webBrowserProject_CanGoForwardChanged);
        }
        #endregion

        #region properties

        /// <summary>
        /// Project that is displayed
        /// </summary>
        public ProjectData Project
        {
            get { return m_project; }
            // The old handler is removed before the field changes, so a control that is given
            // several projects in turn listens only to the current one. A new delegate instance
            // works with -= because delegates compare equal by target and method.
            set
            {
                if (m_project != null)
                    m_project.Files.CollectionChanged -= new NotifyCollectionChangedEventHandler(Files_ListChanged);
                m_project = value;
                UpdateData();
            }
        }
        /// <summary>
        /// Backing field for Project; it changes only through the setter so that subscribe and
        /// unsubscribe stay paired.
        /// </summary>
        private ProjectData m_project = null;

        /// <summary>
        /// readonly status of the project
        /// Disables editing functions
        /// </summary>
        internal bool ReadOnly
        {
            // Maps onto Enabled, so read-only greys out the whole control, the browser included,
            // not just the editing menus.
            get { return !Enabled; }
            set { Enabled = !value; }
        }
        #endregion

        #region update

        /// <summary>
        /// Update the entire project explorer based upin the current data
        /// </summary>
        private void UpdateData()
        {
            // Set before the null check so that clearing the project also re-enables the control.
            ReadOnly = (m_project != null && m_project.ReadOnly);
            // Clear also removes the placeholder roots that the designer adds; AddRootNodes puts
            // the real ones back.
            tvExplorer.Nodes.Clear();
            webBrowserProject.Navigate("about:blank");
            // A null project leaves an empty tree and a blank browser with no subscription.
            if (m_project == null) return;
            AddRootNodes();
            foreach (ProjectDataFile pdf in m_project.Files)
            {
                AddFile(pdf);
            }
            // Sorts the roots and files by text, so display order does not follow insertion order.
            tvExplorer.Sort();
            // attach listener
            m_project.Files.CollectionChanged += new NotifyCollectionChangedEventHandler(Files_ListChanged);
            // Points the browser at the library Uri taken from Program.Project's store.
            Go(Program.Project.Store.ProjectLibrary);
            UpdateDisplay();
        }
        /// <summary>
        /// Any exception from setting Url is caught here, so a rejected address leaves the browser
        /// where it was and does not reach callers such as UpdateData or pbGo_Click.
        /// </summary>
        private void Go(Uri strUrl)
        {
            try
            {
                webBrowserProject.Url = strUrl;
            }
            catch (Exception)
            {
                MethodBase mb = MethodBase.GetCurrentMethod();
            }
        }

        /// <summary>
        /// Update content type of UI
        /// </summary>
        protected void UpdateDisplay()
        {
            // The check state of each toolbar button mirrors which view is visible; the click
            // handlers set visibility and then call this.
            tspbContent.Checked = tvExplorer.Visible;
            tspbExplorerView.Checked = panelExplorerView.Visible;
        }
        /// <summary>
        /// Add the three root nodes
        /// </summary>
        private void AddRootNodes()
        {
            // Each root's Tag holds its ProjectDataFileType, which menuExplorer_Opening reads back
            // through a file node's Parent.Tag.
            m_nodeDocs = tvExplorer.Nodes.Add(Properties.Resources.DocumentsString);
            m_nodeDocs.Tag = ProjectDataFileType.Document;
            m_nodeDocs.ImageIndex = 0;
            // Only the Documents root gets the root menu with Import and Properties; the Outline
            // and Storyboards roots get no menu.
            m_nodeDocs.ContextMenuStrip = contextMenuRoot;
            m_nodeOutline = tvExplorer.Nodes.Add(Properties.Resources.OutlineString);
            m_nodeOutline.Tag = ProjectDataFileType.Outline;
            m_nodeOutline.ImageIndex = 0;
            m_nodeOutline.ContextMenuStrip = null;
            m_nodeStories = tvExplorer.Nodes.Add(Properties.Resources.StoryboardsString);
            m_nodeStories.Tag = ProjectDataFileType.Storyboard;
            m_nodeStories.ImageIndex = 0;
            m_nodeStories.ContextMenuStrip = null;
        }
        /// <summary>
        /// Add one file to the project explorer
        /// </summary>
        /// <param name="pdf">file to add</param>
        private void AddFile(ProjectDataFile pdf)
        {
            // place and style the new node
            TreeNode node;
            TreeNode nodeFolder;
            int nImage;
            // Picks the folder and the imagesExplorer index from the file type: Document goes
            // under m_nodeDocs with image 2 (SubDoc.bmp), Outline with 3 (outline.bmp), Storyboard
            // with 1 (Storyboard.bmp). Any other type returns here and gets no node.
            switch (pdf.Type)
            {
                case ProjectDataFileType.Document:
                    nodeFolder = m_nodeDocs;
                    nImage = 2;
                    break;
                case ProjectDataFileType.Outline:
                    nodeFolder = m_nodeOutline;
                    nImage = 3;
                    break;
                case ProjectDataFileType.Storyboard:
                    nodeFolder = m_nodeStories;
                    nImage = 1;
                    break;
                default:
                    return;
            }
            // The node shows the file name, carries the file in Tag, and uses the FileId string as
            // its key, which FindNode searches by.
            node = nodeFolder.Nodes.Add(pdf.FileName);
            node.ToolTipText = pdf.Url;
            node.Tag = pdf;
            node.Name = pdf.FileId.ToString();
            node.ImageIndex = nImage;
            node.SelectedImageIndex = nImage;
            node.ContextMenuStrip = contextMenuFull;
            // cause the node to be added to the tree immeadeatly
            nodeFolder.Expand();
        }
        /// <summary>
        /// Update names and properties of all nodes
        /// search operations to find and delete deleted nodes
        /// </summary>
        /// <param name="nodeStart">node from which to start update (null to start at first)</param>
        private void UpdateTree(TreeNode nodeStart)
        {
            // A null start begins at the first root, which gives a full pass over every root and
            // its files; this depends on AddRootNodes having run.
            if (nodeStart == null) nodeStart = tvExplorer.Nodes[0];
            // first look at the current node; update its name/properties
            // note that the loop must go in reverse so that positioning
            // in the collection remains intact
            if (nodeStart.Nodes.Count == 0) UpdateNode(nodeStart);
            else
            {
                // A node with children is a root, so its file nodes are refreshed; a leaf passed
                // in, such as one from FindNode, is refreshed itself.
                TreeNode node;
                for (int i = nodeStart.Nodes.Count; i > 0; i--)
                {
                    node = nodeStart.Nodes[i - 1];
                    UpdateNode(node);
                }
            }
            // Recursion moves on through the following siblings only. From the first root it
            // visits every root in turn, two levels deep; from a file node it refreshes that file
            // and the files after it in the same folder.
            if (nodeStart.NextNode != null) UpdateTree(nodeStart.NextNode);
            else
            {
                // make sure we're sorted before we go through all that effort of knowing where
                // things are
                TreeNode nodeRestore = tvExplorer.SelectedNode;
                // Sort can change which node is selected, so the selection saved just before it is
                // put back afterwards.
                tvExplorer.Sort();
                tvExplorer.SelectedNode = nodeRestore;
            }
        }

        /// <summary>
        /// update a node based upin its tag
        /// </summary>
        /// <param name="node">node to update</param>
        protected void UpdateNode(TreeNode node)
        {
            // Root nodes are skipped because their Tag is a ProjectDataFileType, not a file.
            if (node != null && node.Tag is ProjectDataFile)
            {
                ProjectDataFile pdf = (ProjectDataFile)node.Tag;
                // update my data
                pdf = m_project.Files.GetByFileId(pdf.FileId.ToString());
                // A file no longer in the project loses its node; UpdateTree walks children in
                // reverse, so this removal does not shift the nodes it has yet to visit.
                if (pdf == null) node.Remove();
                else
                {
                    // update node
                    node.Text = pdf.FileName;
                    node.ToolTipText = pdf.Url;
                }
            }
        }

        /// <summary>
        /// Locate the node that corresponds to a file
        /// </summary>
        /// <param name="pdf">file to find</param>
        /// <returns>node</returns>
        protected TreeNode FindNode(ProjectDataFile pdf)
        {
            // Searches only the direct children of each root, which is the only level where
            // AddFile puts file nodes, and returns null for a null file or when no node matches.
            int nIndex = -1;
            TreeNode node = null;
            if (pdf == null) return null;
            // searching is done by key
            for (int i = 0; i < tvExplorer.Nodes.Count && node == null; i++)
            {
                // IndexOfKey matches the Name that AddFile set from FileId; the loop condition
                // stops at the first root that has the key.
                nIndex = tvExplorer.Nodes[i].Nodes.IndexOfKey(pdf.FileId.ToString());
                if (nIndex != -1) node = tvExplorer.Nodes[i].Nodes[nIndex];
            }
            return node;
        }
        #endregion

        #region cntl events

        #region menu
        // handle double clicking
        private void tvExplorer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click behaves like Open; the MouseEventArgs passes as the EventArgs the
            // handler takes.
            openToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Open the file represented by the current node
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no selection nothing happens. Root nodes in the selection are filtered out
            // below, so selecting only a root opens nothing.
            if (tvExplorer.SelectedItems == null || tvExplorer.SelectedItems.Count == 0) return;
            // Tags are gathered into their own list before any project call, so the loop over
            // files does not depend on the selection staying the same while files are acted on.
            ArrayList list = new ArrayList();
            foreach (TreeNode node in tvExplorer.SelectedItems)
                if (node.Tag is ProjectDataFile)
                    list.Add((ProjectDataFile)node.Tag);
            foreach (ProjectDataFile pdf in list)
            {
                Program.Project.OpenFile(pdf);
            }
        }
        /// <summary>
        /// Prompt the user for a file to import
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both the node menu's Import and the root menu's Import lead here, as does the Insert
            // key.
            if (Program.Project != null)
                Program.Project.ImportFile();
        }
 
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.Project != null)
                Program.Project.ShowProperties(PropertiesDialog.ViewTab.General);
        }
        /// <summary>
        /// Prompt user for confirmation them delete file
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shares the selection filter with Open, but asks for confirmation before any file is
            // deleted.
            if (tvExplorer.SelectedItems == null || tvExplorer.SelectedItems.Count == 0) return;
            ArrayList list = new ArrayList();
            foreach (TreeNode node in tvExplorer.SelectedItems)
                if (node.Tag is ProjectDataFile)
                    list.Add((ProjectDataFile)node.Tag);
            // Returns before the prompt when only roots are selected, so the dialog never asks
            // about an empty set.
            if (list.Count == 0) return;
            // Any result other than OK, including closing the dialog, cancels the deletion of
            // every selected file.
            if (CommandBox.Show(Program.UI, Properties.Resources.DeleteFileContentString,
                Properties.Resources.DeleteFilePromptString,
                Properties.Resources.DeleteFileTitleString,
                CommandBox.CommandBoxButtton.OKCancel) != CommandBox.CommandBoxButtton.OK) return;
            foreach (ProjectDataFile pdf in list)
            {
                Program.Project.DeleteFile(pdf);
            }
        }
        /// <summary>
        /// Remove the selected file from the project
        /// </summary>
        private void excludeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exclude takes effect with no confirmation, unlike Remove.
            if (tvExplorer.SelectedItems == null || tvExplorer.SelectedItems.Count == 0) return;
            ArrayList list = new ArrayList();
            foreach (TreeNode node in tvExplorer.SelectedItems)
                if (node.Tag is ProjectDataFile)
                    list.Add((ProjectDataFile)node.Tag);
            foreach (ProjectDataFile pdf in list)
            {
                Program.Project.RemoveFile(pdf);
            }
        }

        /// <summary>
        /// React to changes to the file list by re-ordering the tree
        /// </summary>
        private void Files_ListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add, Remove and Replace are handled; other actions such as Move or Reset leave
            // the tree as it is.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // NewStartingIndex indexes into m_project.Files, the list that raised the event.
                    AddFile(m_project.Files[e.NewStartingIndex]);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // A remove does not name the file to drop, so a full pass lets UpdateNode find
                    // every node whose file has gone.
                    UpdateTree(null);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    // do something very targetted
                    TreeNode node = FindNode(m_project.Files[e.NewStartingIndex]);
                    UpdateTree(node);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// May not open menu of root item
        /// </summary>
        private void menuExplorer_Opening(object sender, CancelEventArgs e)
        {
            // With nothing selected the menu opens with its items unchanged.
            if (tvExplorer.SelectedNode == null) return;
            if (!(tvExplorer.SelectedNode.Tag is ProjectDataFile))
            {
                // Canceling keeps file operations off root nodes, whose Tag is not a file.
                e.Cancel = true;
                return;
            }
            // The cast works because file nodes sit directly under a root whose Tag is a
            // ProjectDataFileType; Import shows only under Documents.
            importToolStripMenuItem.Visible = (ProjectDataFileType)tvExplorer.SelectedNode.Parent.Tag ==
                ProjectDataFileType.Document;
            ProjectDataFile pdf = tvExplorer.SelectedNode.Tag as ProjectDataFile;
            // Open As One needs two or more selected items and a storyboard as the selected node;
            // for example, two storyboards selected shows it, one does not.
            openAsOneToolStripMenuItem.Visible = (tvExplorer.SelectedItems.Count > 1 &&
                pdf != null && pdf.Type == ProjectDataFileType.Storyboard);

        }

        /// <summary>
        /// Handle keystrock commands
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvExplorer_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert imports. Delete with Shift alone deletes the file after a prompt, and any
            // other Delete excludes it; because Modifiers must equal Shift exactly,
            // Ctrl+Shift+Delete excludes.
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    importToolStripMenuItem_Click(sender, e);
                    break;
                case Keys.Delete:
                    if (e.Modifiers == Keys.Shift) removeToolStripMenuItem_Click(sender, e);
                    else excludeToolStripMenuItem_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Show content view
        /// </summary>
        private void tspbContent_Click(object sender, EventArgs e)
        {
            // Shows the tree and hides the browser panel, then refreshes the button check marks.
            tvExplorer.Visible = true;
            panelExplorerView.Visible = false;
            UpdateDisplay();
        }

        /// <summary>
        /// Show explorer view
        /// </summary>
        private void tspbExplorerView_Click(object sender, EventArgs e)
        {
            tvExplorer.Visible = false;
            panelExplorerView.Visible = true;
            UpdateDisplay();
        }

        private void webBrowserProject_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Backspace, Page Up and Up go back in history; Page Down and Down go forward.
                // Focus goes back to the browser after each move.
                case Keys.Back:
                case Keys.Prior:
                case Keys.Up:
                    webBrowserProject.GoBack();
                    webBrowserProject.Focus();
                    break;
                case Keys.Next:
                case Keys.Down:
                    webBrowserProject.GoForward();
                    webBrowserProject.Focus();
                    break;
                // Right arrow is matched but does nothing.
                case Keys.Right:
                    // right arrow
                    break;
            }
        }

        private void tspbBrowseBack_Click(object sender, EventArgs e)
        {
            webBrowserProject.GoBack();
            webBrowserProject.Focus();
        }

        private void tspbBrowseForward_Click(object sender, EventArgs e)
        {
            webBrowserProject.GoForward();
            webBrowserProject.Focus();
        }

        private void webBrowserProject_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // The read-only address box shows each page the browser reaches.
            tsedBrowseUrl.Text = webBrowserProject.Url.ToString();
        }

        private void toolStripBrowse_Resize(object sender, EventArgs e)
        {
            // Leaves room for the Back and Forward buttons plus margins. With a 286-pixel strip
            // and 23-pixel buttons, w = 10 + 46 = 56 and the box gets 286 - 56 - 10 = 220, or 197
            // when the 23-pixel Go button is showing.
            int w = 10 + tspbBrowseBack.Width * 2;
            tsedBrowseUrl.Width = toolStripBrowse.Width - w - 10;
            if (pbGo.Visible) tsedBrowseUrl.Width -= pbGo.Width;
        }

        /// <summary>
        /// Combine multiple selection
        /// </summary>
        private void openAsOneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A single selection has nothing to combine, so at least two items are required.
            if (tvExplorer.SelectedItems.Count < 2) return;
            ProjectDataFile[] pdfs = new ProjectDataFile[tvExplorer.SelectedItems.Count];
            for (int i = 0; i < pdfs.Length; i++)
                pdfs[i] = ((TreeNode)tvExplorer.SelectedItems[i]).Tag as ProjectDataFile;
            Program.Project.Storyboards.OpenAsOne(pdfs);
        }

        private void webBrowserProject_CanGoForwardChanged(object sender, EventArgs e)
        {
            // Raised by the browser whenever its forward history changes.
            tspbBrowseForward.Enabled = webBrowserProject.CanGoForward;
        }

        private void webBrowserProject_CanGoBackChanged(object sender, EventArgs e)
        {
            // Raised by the browser whenever its back history changes.
            tspbBrowseBack.Enabled = webBrowserProject.CanGoBack;
        }

        private void pbGo_Click(object sender, EventArgs e)
        {
            Uri uri;
            // Only absolute addresses navigate; relative or malformed text does nothing. The Go
            // button starts hidden in the designer.
            if (Uri.TryCreate(tsedBrowseUrl.Text, UriKind.Absolute, out uri)) Go(uri);
        }

        #endregion

        #region dispose
        protected override void Dispose(bool disposing)
        {
            // Disposing the components container releases the image list and the context menus
            // created through it.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectExplorer));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Documents");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Storyboards");
            this.contextMenuFull = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openAsOneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excludeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imagesExplorer = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuRoot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripExplorer = new System.Windows.Forms.ToolStrip();
            this.tspbContent = new System.Windows.Forms.ToolStripButton();
            this.tspbExplorerView = new System.Windows.Forms.ToolStripButton();
            this.webBrowserProject = new System.Windows.Forms.WebBrowser();
            this.panelExplorerView = new System.Windows.Forms.Panel();
            this.toolStripBrowse = new System.Windows.Forms.ToolStrip();
            this.tspbBrowseBack = new System.Windows.Forms.ToolStripButton();
            this.tspbBrowseForward = new System.Windows.Forms.ToolStripButton();
            this.tsedBrowseUrl = new System.Windows.Forms.ToolStripTextBox();
            this.tvExplorer = new DalsaBex.Meridian.WinApp.UI.MultiTreeView();
            this.pbGo = new System.Windows.Forms.ToolStripButton();
            this.contextMenuFull.SuspendLayout();
            this.contextMenuRoot.SuspendLayout();
            this.toolStripExplorer.SuspendLayout();
            this.panelExplorerView.SuspendLayout();
            this.toolStripBrowse.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuFull
            // 
            this.contextMenuFull.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.openAsOneToolStripMenuItem,
            this.importToolStripMenuItem,
            this.toolStripSeparator1,
            this.removeToolStripMenuItem,
            this.excludeToolStripMenuItem});
            this.contextMenuFull.Name = "menuExplorer";
            this.contextMenuFull.Size = new System.Drawing.Size(166, 120);
            this.contextMenuFull.Opening += new System.ComponentModel.CancelEventHandler(this.menuExplorer_Opening);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.ToolTipText = "Open the selected file";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // openAsOneToolStripMenuItem
            // 
            this.openAsOneToolStripMenuItem.Name = "openAsOneToolStripMenuItem";
            this.openAsOneToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.openAsOneToolStripMenuItem.Text = "Open &As One";
            this.openAsOneToolStripMenuItem.Visible = false;
            this.openAsOneToolStripMenuItem.Click += new System.EventHandler(this.openAsOneToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.importToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.importToolStripMenuItem.Text = "&Import";
            this.importToolStripMenuItem.ToolTipText = "Import a new file";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.removeToolStripMenuItem.Text = "&Remove";
            this.removeToolStripMenuItem.ToolTipText = "Remove and delete the selected file";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // excludeToolStripMenuItem
            // 
            this.excludeToolStripMenuItem.Name = "excludeToolStripMenuItem";
            this.excludeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.excludeToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.excludeToolStripMenuItem.Text = "&Exclude";
            this.excludeToolStripMenuItem.ToolTipText = "Exclude the file from the project";
            this.excludeToolStripMenuItem.Click += new System.EventHandler(this.excludeToolStripMenuItem_Click);
            // 
            // imagesExplorer
            // 
            this.imagesExplorer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagesExplorer.ImageStream")));
            this.imagesExplorer.TransparentColor = System.Drawing.Color.Magenta;
            this.imagesExplorer.Images.SetKeyName(0, "Project.bmp");
            this.imagesExplorer.Images.SetKeyName(1, "Storyboard.bmp");
            this.imagesExplorer.Images.SetKeyName(2, "SubDoc.bmp");
            this.imagesExplorer.Images.SetKeyName(3, "outline.bmp");
            // 
            // contextMenuRoot
            // 
            this.contextMenuRoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.propertiesToolStripMenuItem});
            this.contextMenuRoot.Name = "contextMenuRoot";
            this.contextMenuRoot.Size = new System.Drawing.Size(129, 48);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.toolStripMenuItem2.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItem2.Text = "&Import";
            this.toolStripMenuItem2.ToolTipText = "Import a new file";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.propertiesToolStripMenuItem.Text = "Pr&operties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripExplorer
            // 
            this.toolStripExplorer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripExplorer.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripExplorer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbContent,
            this.tspbExplorerView});
            this.toolStripExplorer.Location = new System.Drawing.Point(0, 426);
            this.toolStripExplorer.Name = "toolStripExplorer";
            this.toolStripExplorer.Size = new System.Drawing.Size(286, 25);
            this.toolStripExplorer.TabIndex = 2;
            this.toolStripExplorer.Text = "toolStripExplorer";
            // 
            // tspbContent
            // 
            this.tspbContent.Image = global::DalsaBex.Meridian.WinApp.Properties.Resources.ContentView;
            this.tspbContent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbContent.Name = "tspbContent";
            this.tspbContent.Size = new System.Drawing.Size(91, 22);
            this.tspbContent.Text = "Content View";
            this.tspbContent.Click += new System.EventHandler(this.tspbContent_Click);
            // 
            // tspbExplorerView
            // 
            this.tspbExplorerView.Image = global::DalsaBex.Meridian.WinApp.Properties.Resources.ExplorerView;
            this.tspbExplorerView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbExplorerView.Name = "tspbExplorerView";
            this.tspbExplorerView.Size = new System.Drawing.Size(92, 22);
            this.tspbExplorerView.Text = "Explorer View";
            this.tspbExplorerView.Click += new System.EventHandler(this.tspbExplorerView_Click);
            // 
            // webBrowserProject
            // 
            this.webBrowserProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserProject.Location = new System.Drawing.Point(0, 25);
            this.webBrowserProject.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserProject.Name = "webBrowserProject";
            this.webBrowserProject.ScriptErrorsSuppressed = false;
            this.webBrowserProject.Size = new System.Drawing.Size(286, 401);
            this.webBrowserProject.TabIndex = 3;
            this.webBrowserProject.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowserProject_PreviewKeyDown);
            this.webBrowserProject.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowserProject_Navigated);
            // 
            // panelExplorerView
            // 
            this.panelExplorerView.Controls.Add(this.webBrowserProject);
            this.panelExplorerView.Controls.Add(this.toolStripBrowse);
            this.panelExplorerView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExplorerView.Location = new System.Drawing.Point(0, 0);
            this.panelExplorerView.Name = "panelExplorerView";
            this.panelExplorerView.Size = new System.Drawing.Size(286, 426);
            this.panelExplorerView.TabIndex = 4;
            this.panelExplorerView.Visible = false;
            // 
            // toolStripBrowse
            // 
            this.toolStripBrowse.CanOverflow = false;
            this.toolStripBrowse.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripBrowse.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbBrowseBack,
            this.tspbBrowseForward,
            this.tsedBrowseUrl,
            this.pbGo});
            this.toolStripBrowse.Location = new System.Drawing.Point(0, 0);
            this.toolStripBrowse.Name = "toolStripBrowse";
            this.toolStripBrowse.ShowItemToolTips = false;
            this.toolStripBrowse.Size = new System.Drawing.Size(286, 25);
            this.toolStripBrowse.TabIndex = 4;
            this.toolStripBrowse.Text = "toolStripBrowse";
            this.toolStripBrowse.Resize += new System.EventHandler(this.toolStripBrowse_Resize);
            // 
            // tspbBrowseBack
            // 
            this.tspbBrowseBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspbBrowseBack.Enabled = false;
            this.tspbBrowseBack.Image = global::DalsaBex.Meridian.WinApp.Properties.Resources.back;
            this.tspbBrowseBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbBrowseBack.Name = "tspbBrowseBack";
            this.tspbBrowseBack.Size = new System.Drawing.Size(23, 22);
            this.tspbBrowseBack.Text = "Back";
            this.tspbBrowseBack.Click += new System.EventHandler(this.tspbBrowseBack_Click);
            // 
            // tspbBrowseForward
            // 
            this.tspbBrowseForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspbBrowseForward.Enabled = false;
            this.tspbBrowseForward.Image = global::DalsaBex.Meridian.WinApp.Properties.Resources.Forward;
            this.tspbBrowseForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbBrowseForward.Name = "tspbBrowseForward";
            this.tspbBrowseForward.Size = new System.Drawing.Size(23, 22);
            this.tspbBrowseForward.Text = "Forward";
            this.tspbBrowseForward.Click += new System.EventHandler(this.tspbBrowseForward_Click);
            // 
            // tsedBrowseUrl
            // 
            this.tsedBrowseUrl.AutoSize = false;
            this.tsedBrowseUrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsedBrowseUrl.Name = "tsedBrowseUrl";
            this.tsedBrowseUrl.ReadOnly = true;
            this.tsedBrowseUrl.Size = new System.Drawing.Size(200, 21);
            // 
            // tvExplorer
            // 
            this.tvExplorer.AllowDrop = true;
            this.tvExplorer.BackColor = System.Drawing.SystemColors.Window;
            this.tvExplorer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvExplorer.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tvExplorer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tvExplorer.HideSelection = false;
            this.tvExplorer.ImageIndex = 0;
            this.tvExplorer.ImageList = this.imagesExplorer;
            this.tvExplorer.Location = new System.Drawing.Point(0, 0);
            this.tvExplorer.MultiSelect = DalsaBex.Meridian.WinApp.UI.MultiTreeView.SelectionType.SameLevel;
            this.tvExplorer.Name = "tvExplorer";
            treeNode1.Name = "ndDocuments";
            treeNode1.Text = "Documents";
            treeNode2.Name = "ndStoryboards";
            treeNode2.Text = "Storyboards";
            this.tvExplorer.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.tvExplorer.SelectedImageIndex = 0;
            this.tvExplorer.SelectedItems = ((System.Collections.ArrayList)(resources.GetObject("tvExplorer.SelectedItems")));
            this.tvExplorer.Size = new System.Drawing.Size(286, 426);
            this.tvExplorer.TabIndex = 1;
            this.tvExplorer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvExplorer_MouseDoubleClick);
            this.tvExplorer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvExplorer_KeyDown);
            // 
            // pbGo
            // 
            this.pbGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pbGo.Image = global::DalsaBex.Meridian.WinApp.Properties.Resources.Edit_Redo;
            this.pbGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pbGo.Name = "pbGo";
            this.pbGo.Size = new System.Drawing.Size(23, 22);
            this.pbGo.Text = "Go";
            this.pbGo.Visible = false;
            this.pbGo.Click += new System.EventHandler(this.pbGo_Click);
            // 
            // ProjectExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExplorerView);
            this.Controls.Add(this.tvExplorer);
            this.Controls.Add(this.toolStripExplorer);
            this.Name = "ProjectExplorer";
            this.Size = new System.Drawing.Size(286, 451);
            this.contextMenuFull.ResumeLayout(false);
            this.contextMenuRoot.ResumeLayout(false);
            this.toolStripExplorer.ResumeLayout(false);
            this.toolStripExplorer.PerformLayout();
            this.panelExplorerView.ResumeLayout(false);
            this.panelExplorerView.PerformLayout();
            this.toolStripBrowse.ResumeLayout(false);
            this.toolStripBrowse.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// MultiTreeView provides SelectedItems, which the handlers read to act on several nodes at
        /// once; its SameLevel selection mode is set in InitializeComponent.
        /// </summary>
        private MultiTreeView tvExplorer;
        private System.Windows.Forms.ContextMenuStrip contextMenuFull;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excludeToolStripMenuItem;
        private System.Windows.Forms.ImageList imagesExplorer;
        private System.Windows.Forms.ContextMenuStrip contextMenuRoot;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStripExplorer;
        private System.Windows.Forms.ToolStripButton tspbContent;
        private System.Windows.Forms.ToolStripButton tspbExplorerView;
        private System.Windows.Forms.WebBrowser webBrowserProject;
        private System.Windows.Forms.Panel panelExplorerView;
        private System.Windows.Forms.ToolStrip toolStripBrowse;
        private System.Windows.Forms.ToolStripButton tspbBrowseBack;
        private System.Windows.Forms.ToolStripButton tspbBrowseForward;
        private System.Windows.Forms.ToolStripTextBox tsedBrowseUrl;
        private System.Windows.Forms.ToolStripMenuItem openAsOneToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton pbGo;
        /// <summary>
        /// Container that owns the context menus and the image list; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion // component designer generaterd code

        #endregion // dispose code


    }
}
