/*
 * The tree control browses SharePoint webs, their document libraries and the folders inside those
 * libraries, loading each level only when it is needed. Setting WssService runs InitTree, which
 * shows a placeholder node and passes GetAsyncResult as the callback for the sub-web request.
 * GetAsyncResult stores the webs, or a fallback, in m_webs and then calls FillTree, which moves to
 * the UI thread, rebuilds the root level and selects m_uriSelected. Web and library nodes start
 * with a trailing ellipsis and get their children from InitNode on double-click or while
 * SelectFolder walks a URL. A new folder starts as an editable node and is created on the server
 * when its label edit ends.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

using System.Globalization;
using System.IO;

using DalsaBex.Forms;

using DalsaBex.Web.SharePoint;
using DalsaBex.Web.SharePoint.Services;

namespace DalsaBex.IO.Store.UI.WSS
{
    using Web = DalsaBex.Web.SharePoint.Services.Web;

    internal partial class WSSTreeView : System.Windows.Forms.TreeView
    {
        /// <summary>
        /// Added to web and library node text to mark children that are not loaded yet; InitNode
        /// removes it. Folder nodes never get it because they are added with their library.
        /// </summary>
        private const string ELLIPSE = " ...";

        /// <summary>
        /// Holds the sub-web collection, the GetWeb fallback or null. When it is null or empty,
        /// FillTree lists the server's document libraries at the root instead of a web node.
        /// </summary>
        private List<Web> m_webs;
        private SharePointService30 m_wssService;
        /// <summary>
        /// Starts as the folder to select after loading. TreeView_AfterSelect overwrites it with
        /// the chosen library or folder URL, or with null when a web node is chosen.
        /// </summary>
        private Uri m_uriSelected; //specified (initial) select folder

        public WSSTreeView()
        {
            InitializeComponent();
        }

        public List<Web> Webs
        {
            get { return m_webs; }
        }

        public SharePointService30 WssService
        {
            get { return m_wssService; }
            set
            {
                m_wssService = value;
                // Every assignment rebuilds the tree, and assigning null just clears it.
                InitTree();
            }
        }

        //selected folder, which can be a Document Library or a Document Library folder
        public Uri SelectedFolder
        {
            get { return m_uriSelected; }
            set
            {
                m_uriSelected = value;
            }
        }

        //entity of the selected node
        public Object SelectedEntity
        {
            get { return SelectedNode.Tag; }
        }

        public Boolean CanAddNewFolder
        {
            // True only when the last selection was a library or folder, or when an initial folder
            // was given and nothing has replaced it yet.
            get { return (m_uriSelected != null); }
        }

        #region Event handler

        #region Initalize

        private void InitTree()
        {
            if (m_wssService == null)
            {
                Nodes.Clear();
                return;
            }

            // This placeholder has no Tag. FillTree clears it once the webs arrive.
            Nodes.Add(String.Format("Loading from {0}...", m_wssService.ServerUrl));

            //retrieve async from server
            try
            { m_wssService.WebsGetAllSubWebCollection(this.GetAsyncResult); }
            catch (WebException)
            {
                //if error connecting to the specified site clear all
                Nodes.Clear();
            }
        }

        /// <summary>
        /// Chooses the children by Tag type. A web gets its sub-webs and then its libraries. A
        /// library fetches all of its folders in one call, and AddLibFolders nests them starting at
        /// the library URL. Folder tags do nothing here, because their children already exist.
        /// </summary>
        private void InitNode(TreeNode treeNode)
        {
            if (treeNode.Tag is Web)
            {
                Web web = treeNode.Tag as Web;

                if (web == null)
                    return;

                treeNode.Text = treeNode.Text.Replace(ELLIPSE, String.Empty);
                treeNode.ToolTipText = web.Url.AbsoluteUri;

                //add sub webs
                AddSubWebs(web, m_webs, treeNode);

                //add document libaries
                AddDocLibs(web.Path, treeNode);
            }
            else if (treeNode.Tag is SPList)
            {
                SPList list = treeNode.Tag as SPList;

                if (list == null)
                    return;

                treeNode.Text = treeNode.Text.Replace(ELLIPSE, String.Empty);
                treeNode.ToolTipText = list.Description;

                List<SPLibraryFolder> libFolders = 
                    m_wssService.ListsGetLibraryFolders(list.SiteUrl, list);

                //no folder, maybe library empty or not supported (blog page)?
                if (libFolders != null && libFolders.Count > 0)
                    AddLibFolders(libFolders, list.Url, treeNode);
            }
        }

        /// <summary>
        /// May run off the UI thread, which is why FillTree checks InvokeRequired. On a
        /// WebException it falls back to the server URL's web. If that also fails, m_webs stays
        /// null and FillTree uses the flat library layout.
        /// </summary>
        private void GetAsyncResult(IAsyncResult asyncResult)
        {
            try
            {
                List<Web> webs;

                webs = m_wssService.WebsGetAllSubWebCollection(asyncResult);

                m_webs = webs;
            }
            catch (WebException)
            {
                try { m_webs = m_wssService.GetWeb(m_wssService.ServerUrl); }
                catch (Exception)
                {
                    MethodBase m = MethodInfo.GetCurrentMethod();
                    m_webs = null;
                }
            }

            FillTree();
        }

        private void FillTree()
        {
            if (this.InvokeRequired)
            {
                // Invoke waits while FillTree runs again on the UI thread, where the check passes.
                this.Invoke(new MethodInvoker(this.FillTree));
                return;
            }

            try
            {
                // Removes the loading placeholder along with any earlier tree.
                Nodes.Clear();

                //v1 was without sub webs
                if (m_webs == null || m_webs.Count == 0)
                {
                    AddDocLibs(m_wssService.ServerUrl, null);
                }
                else
                {
                    // FindWeb takes the web matching the server URL from the collection. If none
                    // matches, AddRootWeb only beeps and adds no node, because AddNode ignores
                    // null.
                    AddRootWeb(Web.FindWeb(m_wssService.ServerUrl, m_webs));
                }
            }
            catch (WebException)
            {
                // A WebException during the build falls back to listing the libraries directly. A
                // second failure leaves the tree empty.
                try { AddDocLibs(m_wssService.ServerUrl, null); }
                catch (WebException)
                {
                    //if error connecting to the specified site clear all
                    Nodes.Clear();
                }
            }
            catch (Exception)
            {
                MethodBase m = MethodInfo.GetCurrentMethod();
            }

            // Runs after the rebuild so the nodes exist. SelectFolder returns early when the tree
            // is empty.
            if (m_uriSelected != null)
                SelectFolder(m_uriSelected);
        }

        private void AddRootWeb(Web web)
        {
            if (web == null)
                DalsaBex.Forms.ErrorMgmt.MessageBeep.Beep(DalsaBex.Forms.ErrorMgmt.MessageBeep.BeepTypes.MB_ICONEXCLAMATION);

            //add node
            TreeNode node = AddNode(web, null);
            if (node != null)
            {
                //expand
                node.Expand();
            }
        }

        private void AddSubWebs(Web web, List<Web> webs, TreeNode rootNode)
        {
            TreeNode node;
            // Sub-webs are fetched from the server for each web URL, not taken from m_webs.
            IList<Web> subWebs = m_wssService.WebsGetSubWebCollection(web.Url);

            foreach (Web subweb in subWebs)
            {
                node = AddNode(subweb, rootNode);

                if (web == null)
                    node.Expand();
            }
        }

        private void AddDocLibs(String urlSite, TreeNode rootNode)
        {
            TreeNode node;
            // AddNode skips lists that are not document libraries by returning null, so only
            // libraries become nodes.
            IList<SPList> lists =
                m_wssService.ListsGetListCollection(urlSite);

            foreach (SPList list in lists)
            {
                node = AddNode(list, rootNode);

                //sub folders will be added while initializing the document library
            }
        }

        /// <summary>
        /// The service returns the full flat folder list once. Each recursion asks GetSubFolders
        /// for the folders under one parent URL and then descends into each of them. The whole
        /// folder tree is therefore built with no further server calls, and the recursion depth
        /// equals the nesting depth.
        /// </summary>
        private void AddLibFolders(
            List<SPLibraryFolder> allfolders, Uri parentUri, TreeNode node)
        {
            TreeNode subNode;
            List<SPLibraryFolder> subFolders =
                SPLibraryFolder.GetSubFolders(parentUri, allfolders);

            foreach (SPLibraryFolder libFolder in subFolders)
            {
                subNode = AddNode(libFolder, node);

                //add folders of library fodlers
                AddLibFolders(allfolders, libFolder.Url, subNode);
            }
        }
        #endregion

        #region Add Nodes
        private TreeNode AddNode(Web web, TreeNode parent)
        {
            if (web == null)
                return null;

            // Image indexes 0, 1 and 2 match the Web, DWS and folder bitmaps in the image list.
            TreeNode node = new TreeNode(web.Title + ELLIPSE, 0, 0);
            node.Tag = web;
            node.ToolTipText = Store.Properties.Resources.DoubleClickPromptString;
            
            if (parent == null)
                this.Nodes.Add(node);
            else
                parent.Nodes.Add(node);

            return node;
        }

        private TreeNode AddNode(SPList list, TreeNode parent)
        {
            //documentlibraries only
            if (list == null 
                || list.BaseType != SPList.SPBaseType.DocumentLibrary
                || list.ServerTemplate != SPList.DocumentLibraryServerTemplate)
                return null;

            TreeNode node = new TreeNode(list.Title + ELLIPSE, 1, 1);
            node.Tag = list;
            node.ToolTipText = Store.Properties.Resources.DoubleClickPromptString;
            // A null parent puts the library at the root, as in the flat layout built by FillTree.
            TreeNodeCollection parentNodes = (parent == null) ? this.Nodes : parent.Nodes;
            parentNodes.Add(node);

            return node;
        }

        private TreeNode AddNode(SPLibraryFolder folder, TreeNode parent)
        {
            //documentlibrary folders
            if (folder == null || parent == null)
                return null;

            TreeNode node = new TreeNode(folder.ows_BaseName, 2, 2);
            node.Tag = folder;
            if (folder.Url != null)
                node.ToolTipText = folder.Url.AbsoluteUri;
            parent.Nodes.Add(node);

            return node;
        }

        #endregion

        /// <summary>
        /// A node counts as loaded once it has any child. An empty web or library therefore queries
        /// the server again on each double-click.
        /// </summary>
        private Boolean IsNodeInitalized(TreeNode node)
        {
            return (node.Nodes.Count > 0);
        }

        #region New folder

        /// <summary>
        /// Adds a folder node below the given library or folder node and lets the user name it;
        /// the folder is made on the server when the name is entered.
        /// </summary>
        public void AddNewFolder(TreeNode nodeParent)
        {
            // Folders can only be created under a library or folder node; web nodes are ignored.
            if (!(nodeParent.Tag is SPList || nodeParent.Tag is SPLibraryFolder))
                return;

            // The node has no Tag until the server confirms the folder. LabelEdit stays on only
            // until CreateFolder turns it off.
            TreeNode node = new TreeNode(Store.Properties.Resources.NewFolderString, 2, 2);
            nodeParent.Nodes.Add(node);
            nodeParent.Expand();
            LabelEdit = true;
            node.BeginEdit();
        }

        /// <summary>
        /// Any parent that is not an SPLibraryFolder is cast to SPList, which AddNewFolder
        /// guarantees. The default message is shown when the service returns null without throwing.
        /// An exception's message replaces it.
        /// </summary>
        private void CreateFolder(TreeNode treeNode, String strLabel, Object parent)
        {
            SPLibraryFolder newFolder = null;
            String strError = "Verify the folder name is unique and try again";
            LabelEdit = false;
            try
            {
                if (parent is SPLibraryFolder)
                    newFolder = m_wssService.DwsCreateFolder((SPLibraryFolder)parent, strLabel);
                else
                    newFolder = m_wssService.DwsCreateFolder((SPList)parent, strLabel);
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }

            if (newFolder == null)
            {
                CommandBox.Show(this, strError, "Error creating folder", "There was a problem creating the folder");
                // The tree shows no folder that the server does not have.
                treeNode.Remove();
                return;
            }
            // With the Tag set, GetNodePath and GetSelectedFolder treat the node as an ordinary
            // folder.
            treeNode.Tag = newFolder;
            treeNode.ToolTipText = newFolder.Url.AbsoluteUri;
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            // WinForms passes a null label when the edit is cancelled or the text is left
            // unchanged, so accepting the default name also removes the node.
            base.OnAfterLabelEdit(e);
            // Cancelling the edit, or leaving the label empty, discards the new node.
            if (String.IsNullOrEmpty(e.Label))
            {
                e.Node.Remove();
                return;
            }
            // The parent's Tag is the library or folder that AddNewFolder put the node under.
            CreateFolder(e.Node, e.Label, e.Node.Parent.Tag);
        }

        #endregion

        //wrapper method to be able to select nodes from outside
        private void SelectFolder(Uri uriSelect)
        {
            if (uriSelect == null 
                || String.IsNullOrEmpty(uriSelect.AbsolutePath)
                || Nodes.Count == 0)
                return;

            // A URL path is split at '/', which the alternate directory separator is only on Windows.
            String[] pathArray = uriSelect.AbsolutePath.Split('/');

            //set first item
            SelectedNode = Nodes[0];
            // Nodes[0] is the root web or the first library. It is loaded and expanded so that its
            // children can be searched.
            if (!IsNodeInitalized(SelectedNode))
            {
                InitNode(SelectedNode);
                SelectedNode.Expand();
            }

            // The segment text itself is never compared; it only limits the descent to one level
            // per non-empty segment. For example, /sites/a/Docs/X allows four levels.
            foreach (String pathItem in pathArray)
            {
                //first "/" will cause an empty element
                if (String.IsNullOrEmpty(pathItem))
                    continue;

                // Setting SelectedNode raises AfterSelect, so m_uriSelected ends up as the URL of
                // the deepest matched node. If no child matches, the selection stays put and later
                // passes search the same children again.
                TreeNode selectedNode = FindNodeInPath(SelectedNode.Nodes, uriSelect);
                if (!(selectedNode == null))
                {
                    SelectedNode = selectedNode;
                    if (!IsNodeInitalized(selectedNode))
                        InitNode(selectedNode);
                    selectedNode.Expand();
                }
            }
        }

        protected TreeNode FindNodeInPath(TreeNodeCollection nodes, Uri uriFull)
        {
            if (nodes == null)
                return null;

            Uri nodePath;
            String nodePathAbs;
            String fullPath = uriFull.AbsoluteUri;

            for (int i = 0; i < nodes.Count; i++)
            {
                nodePath = GetNodePath(nodes[i]);
                nodePathAbs = nodePath.AbsoluteUri;
                if (fullPath.StartsWith(nodePathAbs,
                        true, CultureInfo.CurrentCulture))
                    return nodes[i];
            }
            return null;
        }

        /// <summary>
        /// Maps each supported Tag type to its URL; any other Tag gives null.
        /// </summary>
        private Uri GetNodePath(TreeNode node)
        {
            if (node == null)
                return null;

            object tag = node.Tag;
            if (tag is Web)
                return ((Web)tag).Url;
            if (tag is SPLibraryFolder)
                return ((SPLibraryFolder)tag).Url;
            if (tag is SPList)
                return ((SPList)tag).Url;

            return null;
        }
        
        //returns path of selected node
        private Uri GetSelectedFolder()
        {
            // Web tags are left out, so selecting a web yields null and disables CanAddNewFolder.
            if (SelectedNode == null)
                return null;

            object tag = SelectedNode.Tag;
            if (tag is SPLibraryFolder)
                return ((SPLibraryFolder)tag).Url;
            if (tag is SPList)
                return ((SPList)tag).Url;

            return null;
        }
        #endregion

        #region

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The tree selects its first node when it gets the focus, which may be the loading
            // placeholder; that is no folder and keeps the folder still to be selected.
            if (e.Node.Tag != null)
                m_uriSelected = GetSelectedFolder();
        }

        private void WSSTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Nodes that already have children are not reloaded, which keeps their content
            // unchanged.
            if (IsNodeInitalized(e.Node))
                return;

            InitNode(e.Node);
            e.Node.Expand();
        }

        #endregion
    }
}
