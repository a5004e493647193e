using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DalsaBex.Web.Tallatro;
using DalsaBex.Forms;
using DalsaBex.IO.Store.Properties;

namespace DalsaBex.IO.Store.UI.Tallatro
{
    internal partial class TallatroTreeView : TreeView
    {
        #region Variables
        /// <summary>
        /// Maps each node's ObjectID.Value to its node, filled by the AddNode overloads and rebuilt
        /// on each InitTallatroTree; it stays null until the first build, which FindNode allows
        /// for.
        /// </summary>
        private IDictionary<string, TreeNode> m_nodeDict;
        private List<WorkspaceBO> m_workspaces;
        private Connecter m_theConnecter;
        private ObjectID m_selectedfolderID;
        private object m_objSelectedTallatro;
        #endregion

        #region Constructors
        public TallatroTreeView()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        public List<WorkspaceBO> Workspaces { get { return m_workspaces; } }
        /// <summary>
        /// Assigning triggers a full rebuild, with several server calls for the organizations,
        /// workspaces and folders.
        /// </summary>
        public Connecter PrvConnecter { get { return m_theConnecter; } set { m_theConnecter = value; InitTallatroTree(); } }
        public ObjectID SelectedFolder
        {
            get { return m_selectedfolderID; }
            set 
            {
                // The id is kept even when no node matches yet. InitTallatroTree reads it on the
                // next rebuild to show only that workspace.
                m_selectedfolderID = value;
                TreeNode node = FindNode(m_selectedfolderID);
                if (node != null)
                    SetRootWorkspace(node);
            }
        }
        public object SelectedTallatroBO { get { return m_objSelectedTallatro; } }
        #endregion

        #region Methods
        public void AddNewFolder(TreeNode nodeParent)
        {
            // The parent's Tag decides whether a subfolder may be made; LabelEdit must be on
            // before BeginEdit, and OnAfterLabelEdit then finishes the new node.
            if (!PrvConnecter.CanCreateSubFolder(nodeParent.Tag))
                return;
            TreeNode node = new TreeNode(Resources.NewFolderString, (int)eImageIndices.PrvFolder, (int)eImageIndices.PrvFolder);
            nodeParent.Nodes.Add(node);
            nodeParent.Expand();
            LabelEdit = true;
            node.BeginEdit();
        }
        #endregion
        #region Util
        private void InitTallatroTree()
        {
            // Without a connecter or dashboard the tree is emptied, but m_nodeDict and
            // m_workspaces keep their earlier contents.
            if (m_theConnecter == null || m_theConnecter.WebDashboard == null)
            {
                Nodes.Clear();
                return;
            }
            Nodes.Clear();
            m_nodeDict = new Dictionary<string, TreeNode>();
            TreeNode node;
            List<OrganizationBO> organizations = new List<OrganizationBO>(m_theConnecter.WebDashboard.IOrganizationPM_GetByUser(m_theConnecter.UserId.Id));
            // Kept in m_workspaces because CreateFolder passes this list to CreateSubFolder.
            m_workspaces = new List<WorkspaceBO>(m_theConnecter.WebDashboard.IWorkspacePM_GetByUser(m_theConnecter.UserId.Id));
            // When SelectedFolder maps to a workspace, that workspace becomes the only root and
            // the return skips the organization view.
            if (SelectedFolder != null)
            {
                WorkspaceBO workspace = PrvHierarchy.GetWorkspace(SelectedFolder, m_workspaces);
                if (workspace != null)
                {
                    node = AddNode(workspace, null);
                    RecurseWorkspaceTree(workspace, m_workspaces, 1, node);
                    return;
                }
            }
            foreach (OrganizationBO organization in organizations)
            {
                node = AddNode(organization);
                RecurseOrganizations(organization, m_workspaces, node);
                node.Expand();
            }
        }
        void RecurseOrganizations(OrganizationBO organization, List<WorkspaceBO> userWorkspaces, TreeNode nodeParent)
        {
            TreeNode node;
            // A null node means the workspace id was already in m_nodeDict, so its subtree is not
            // walked a second time.
            List<WorkspaceBO> unmanagedWorkspaces = PrvHierarchy.GetTopLevelWorkspacesByOrganization(organization.Id, userWorkspaces);
            foreach (WorkspaceBO unmanagedWorkspace in unmanagedWorkspaces)
            {
                node = AddNode(unmanagedWorkspace, nodeParent);
                if (node != null)
                    RecurseWorkspaceTree(unmanagedWorkspace, userWorkspaces, 1, node);
            }
        }
        void RecurseWorkspaceTree(WorkspaceBO parentWorkspace, List<WorkspaceBO> userWorkspaces, int depth, TreeNode nodeParent)
        {
            TreeNode node;
            // Sub-workspaces are added before the folders, so under each workspace node its child
            // workspaces come first.
            List<WorkspaceBO> subWorkspaces = PrvHierarchy.GetSubWorkspaces(parentWorkspace.Id, userWorkspaces);
            foreach (WorkspaceBO workspace in subWorkspaces)
            {
                node = AddNode(workspace, nodeParent);
                if (node != null)
                    RecurseWorkspaceTree(workspace, userWorkspaces, depth + 1, node);
            }
            // One server call per workspace; the folder list it returns is reused for every depth
            // of that workspace's folder tree.
            List<FolderBaseDO> workspaceFolders = new List<FolderBaseDO>(m_theConnecter.WebDashboard.IFolderPM_GetByWorkspace(parentWorkspace.Id));
            List<FileFolderBO> workspaceFileFolders = PrvHierarchy.GetTopLevelFileFolders(workspaceFolders);
            foreach (FileFolderBO fileFolder in workspaceFileFolders)
            {
                node = AddNode(fileFolder, nodeParent);
                RecurseWorkspaceFileFolderTree(fileFolder, node, workspaceFolders, depth + 1);
            }
        }
        void RecurseWorkspaceFileFolderTree(FileFolderBO parentFolder, TreeNode nodeParent, List<FolderBaseDO> workspaceFolders, int depth)
        {
            TreeNode node;
            // Subfolders come from the workspace's folder list fetched in RecurseWorkspaceTree, so
            // this recursion makes no server calls.
            List<FileFolderBO> subFolders = PrvHierarchy.GetSubFolders(parentFolder.Id, workspaceFolders);
            foreach (FileFolderBO folder in subFolders)
            {
                node = AddNode(folder, nodeParent);
                RecurseWorkspaceFileFolderTree(folder, node, workspaceFolders, depth + 1);
            }
        }
        TreeNode AddNode(OrganizationBO org)
        {
            if (org == null)
                return null;
            TreeNode node = new TreeNode(org.Name, (int)eImageIndices.PrvOrganization, (int)eImageIndices.PrvOrganization );
            node.Tag = org;
            m_nodeDict.Add(org.Id.Value, node);
            Nodes.Add(node);
            return node;
        }
        /// <summary>
        /// method to add a workspace node
        /// </summary>
        /// <remarks>
        /// workspaces have either an empty ContextId (Top Level) or a non empty ContextId (Sub Workspace)
        /// and will recieve differet imageId
        /// be aware of the difference between own managed and not own managed workspaces
        /// </remarks>
        /// <param name="workspace"></param>
        /// <param name="nodeParent"></param>
        /// <returns></returns>
        TreeNode AddNode(WorkspaceBO workspace, TreeNode nodeParent)
        {
            if (workspace == null)
                return null;
            int imageId;
            // Ownership and an empty ContextId pick one of four images. For example, a workspace
            // owned by another user with an empty ContextId gets PrvUnmanagedWorkspace; one the
            // user owns with a non-empty ContextId gets PrvSubWorkspace.
            if (!PrvHierarchy.IsObjectIDEqual(workspace.OwnerId, m_theConnecter.UserId.Id))
                imageId = PrvHierarchy.IsObjectIdEmpty(workspace.ContextId) ? (int)eImageIndices.PrvUnmanagedWorkspace : (int)eImageIndices.PrvUnmanagedSubWorkspace;
            else
                imageId = PrvHierarchy.IsObjectIdEmpty(workspace.ContextId) ? (int)eImageIndices.PrvWorkspace : (int)eImageIndices.PrvSubWorkspace;
            TreeNode node = new TreeNode(workspace.Name, imageId, imageId);
            node.Tag = workspace;
            try
            {
                // A repeated id returns null so callers skip it. The catch also covers Add with a
                // null Value, since ArgumentNullException derives from ArgumentException.
                if (m_nodeDict.ContainsKey(workspace.Id.Value))
                    return null;
                m_nodeDict.Add(workspace.Id.Value, node);
            }
            catch (ArgumentException)
            {
                return null;
            }
            // A null parent puts the node at the tree's root, as InitTallatroTree does for a
            // single selected workspace.
            if (nodeParent == null)
                Nodes.Add(node);
            else
                nodeParent.Nodes.Add(node);
            return node;
        }
        TreeNode AddNode(FileFolderBO folder, TreeNode nodeParent)
        {
            if (folder == null)
                return null;
            TreeNode node = new TreeNode(folder.Name, (int)eImageIndices.PrvFolder, (int)eImageIndices.PrvFolder);
            node.Tag = folder;
            try
            {
                // Same duplicate and null-id handling as for workspaces, so each id has at most
                // one node.
                if (m_nodeDict.ContainsKey(folder.Id.Value))
                    return null;
                m_nodeDict.Add(folder.Id.Value, node);
            }
            catch (ArgumentException)
            {
                return null;
            }
            if (nodeParent == null)
                Nodes.Add(node);
            else
                nodeParent.Nodes.Add(node);
            return node;
        }
        /// <summary>
        /// The check is on SelectedNode rather than treeNode. Only workspaces and FolderBaseDO tags
        /// yield an id, so organizations give null while still setting oTallatroItem.
        /// </summary>
        private ObjectID GetObjectId(TreeNode treeNode, out object oTallatroItem)
        {
            // The out value is cleared first so that every early return leaves it null.
            oTallatroItem = null;
            if (SelectedNode == null)
                return null;
            oTallatroItem = treeNode.Tag;
            if (oTallatroItem is WorkspaceBO)
                return ((WorkspaceBO)oTallatroItem).Id;
            else if (oTallatroItem is FolderBaseDO)
                return ((FolderBaseDO)oTallatroItem).Id;
            return null;
        }
        /// <summary>
        /// find a specific node by its tallatro BO object id
        /// </summary>
        /// <param name="objectId"></param>
        /// <returns></returns>
        TreeNode FindNode(ObjectID objectId)
        {
            // Returns null before the first build, and for a null id or an id with an empty Value.
            if (m_nodeDict == null || objectId == null || string.IsNullOrEmpty(objectId.Value))
                return null;
            if (!m_nodeDict.ContainsKey(objectId.Value))
                return null;
            return m_nodeDict[objectId.Value];
        }
        /// <summary>
        /// select the top most node, for a selected node
        /// </summary>
        /// <param name="node"></param>
        void SetRootWorkspace(TreeNode node)
        {
            if (node == null)
                return;
            ObjectID objectId;
            object oTallatroItem = node.Tag;
            // A folder node leads to its WorkspaceId, so setting SelectedFolder to a folder's id
            // expands and selects that folder's workspace node, not the folder itself.
            if (oTallatroItem is WorkspaceBO)
                objectId = ((WorkspaceBO)oTallatroItem).Id;
            else if (oTallatroItem is FolderBaseDO)
                objectId = ((FolderBaseDO)oTallatroItem).WorkspaceId;
            else
                return;
            TreeNode rootNode = FindNode(objectId);
            if (rootNode == null)
                return;
            rootNode.Expand();
            SelectedNode = rootNode;
        }
        /// <summary>
        /// create a tallatro folder on server
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="strLabel"></param>
        /// <param name="oPrvParent"></param>
        void CreateFolder(TreeNode treeNode, string strLabel, object oPrvParent)
        {
            FileFolderBO newFolder = null;
            // Switched off again so only nodes started by AddNewFolder can be renamed.
            LabelEdit = false;
            if (PrvConnecter.WebDashboard != null && Workspaces != null)
                newFolder = PrvConnecter.CreateSubFolder(oPrvParent, strLabel, Workspaces);
            // A null result means no WebDashboard or workspaces, or the server call gave no
            // folder; the message is shown and the placeholder node is removed.
            if (newFolder == null)
            {
                CommandBox.Show(this, "Verify the folder name is unique and try again", "Error creating folder", "There was a problem creating the folder");
                Nodes.Remove(treeNode);
                return;
            }
            // The server's folder replaces the empty Tag, so selecting the node later gives its id
            // through GetObjectId.
            treeNode.Tag = newFolder;
        }
        #endregion
        #region Events
        private void TallatroTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Updates both the selected id and the selected object; selecting an organization node
            // sets the id to null.
            m_selectedfolderID = GetObjectId(SelectedNode, out m_objSelectedTallatro);
        }
        #endregion

        #region Base Members
        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            // Label is null when the edit is cancelled or the default name is left unchanged, so
            // the new node is dropped and no folder is created.
            if (string.IsNullOrEmpty(e.Label))
            {
                LabelEdit = false;
                Nodes.Remove(e.Node);
                return;
            }
            // The parent passed to CreateFolder is the currently selected node's Tag, not the
            // edited node's parent.
            CreateFolder(e.Node, e.Label, SelectedNode.Tag);
        }
        #endregion
    }
}
