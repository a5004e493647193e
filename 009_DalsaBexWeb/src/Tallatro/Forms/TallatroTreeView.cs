/*
 * A tree of the organizations, workspaces and file folders the current user can reach through a
 * Connecter's WebDashboard, with support for adding subfolders by label editing. Assigning
 * PrvConnecter rebuilds the whole tree. Each node goes into a dictionary keyed by ObjectID.Value,
 * and FindNode and SelectedFolder look nodes up there. AddNewFolder inserts an unsaved node and
 * starts an edit, and OnAfterLabelEdit either drops it or passes it to CreateFolder. AfterSelect
 * keeps the selected id and business object in step with the selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DalsaBex.Forms;
using DalsaBex.Web.Tallatro.WebDashboard;

namespace DalsaBex.Web.Tallatro.Forms {
	partial class TallatroTreeView : TreeView {
		public TallatroTreeView() {
			InitializeComponent();
		}

		//Dictionary of WebDashboard.ObjectID and TreeView.Node
		private IDictionary<string, TreeNode> m_nodeDict;

		private List<WorkspaceBO> m_workspaces;
		public List<WorkspaceBO> Workspaces {
			get { return m_workspaces; }
		}

		Connecter m_theConnecter;
		public Connecter PrvConnecter {
			get { return m_theConnecter; }
			// Every assignment rebuilds the tree, even when the same connecter is assigned again;
			// assigning null, or a connecter without a WebDashboard, just clears the nodes.
			set {
				m_theConnecter = value;
				InitTallatroTree();
			}
		}

		ObjectID m_selectedfolderID;
		public ObjectID SelectedFolder {
			get { return m_selectedfolderID; }
			set {
				// The id is kept even when no node matches yet, so a later InitTallatroTree can
				// still root the tree on its workspace.
				m_selectedfolderID = value;
				TreeNode node = FindNode(m_selectedfolderID);
				if( node != null ) SetRootWorkspace(node);
			}
		}

		object m_objSelectedTallatro;
		public object SelectedTallatroBO { get { return m_objSelectedTallatro; } }

		/// <summary>
		/// Index 3 is the plain folder image in the designer's ImageList. The node has no Tag until
		/// CreateFolder succeeds, and LabelEdit stays on only until OnAfterLabelEdit or
		/// CreateFolder turns it off.
		/// </summary>
		public void AddNewFolder(TreeNode nodeParent) {
			if( !PrvConnecter.CanCreateSubFolder(nodeParent.Tag) )
				return;
			TreeNode newFolder = new TreeNode(Properties.Resources.NewFolderString, 3, 3);
			nodeParent.Nodes.Add(newFolder);
			nodeParent.Expand();
			LabelEdit = true;
			newFolder.BeginEdit();
		}


		#region Tree Initialization
		void InitTallatroTree() {
			if( m_theConnecter == null || m_theConnecter.WebDashboard == null ) {
				Nodes.Clear();
				return;
			}

			Nodes.Clear();
			m_nodeDict = new Dictionary<string, TreeNode>();

			TreeNode rootNode;

			//all organizations with at least on workspace to which the user has access
			List<OrganizationBO> topLevel = new List<OrganizationBO>(m_theConnecter.WebDashboard.IOrganizationPM_GetByUser(m_theConnecter.UserId.Id));

			//all workspaces to which the user has access
			m_workspaces = new List<WorkspaceBO>(m_theConnecter.WebDashboard.IWorkspacePM_GetByUser(m_theConnecter.UserId.Id));

			// When SelectedFolder resolves to a workspace, that workspace becomes the only root
			// and organizations are skipped; otherwise each organization becomes an expanded root.
			if( SelectedFolder != null ) {
				WorkspaceBO selWorkspace = PrvHierarchy.GetWorkspace(SelectedFolder, m_workspaces);
				if( selWorkspace != null ) {
					rootNode = AddNode(selWorkspace, null);
					RecurseWorkspaceTree(selWorkspace, m_workspaces, 1, rootNode);
					return;
				}
			}

			foreach( OrganizationBO org in topLevel ) {
				rootNode = AddNode(org);
				RecurseOrganizations(org, m_workspaces, rootNode);
				rootNode.Expand();
			}
		}

		void RecurseOrganizations(OrganizationBO organization, List<WorkspaceBO> userWorkspaces, TreeNode nodeParent) {
			TreeNode node;

			// Only the organization's top-level workspaces are handled here; nested ones come
			// through RecurseWorkspaceTree. A null node means the workspace was already added, so
			// its subtree is not walked again.
			foreach( WorkspaceBO ws in PrvHierarchy.GetTopLevelWorkspacesByOrganization(organization.Id, userWorkspaces) ) {
				node = AddNode(ws, nodeParent);
				if( node != null ) RecurseWorkspaceTree(ws, userWorkspaces, 1, node);
			}
		}

		void RecurseWorkspaceTree(WorkspaceBO parentWorkspace, List<WorkspaceBO> userWorkspaces, int depth, TreeNode nodeParent) {
			TreeNode node;

			//for each subworkspace, make nodes for it and its subworkspaces
			foreach( WorkspaceBO sws in PrvHierarchy.GetSubWorkspaces(parentWorkspace.Id, userWorkspaces) ) {
				node = AddNode(sws, nodeParent);
				if( node != null ) RecurseWorkspaceTree(sws, userWorkspaces, depth + 1, node);
			}

			// One folder fetch per workspace; the top-level folders and then their subfolders are
			// built from this single list.
			List<FolderBaseDO> workspaceFolders = new List<FolderBaseDO>(m_theConnecter.WebDashboard.IFolderPM_GetByWorkspace(parentWorkspace.Id));

			foreach( FileFolderBO fileFolder in PrvHierarchy.GetTopLevelFileFolders(workspaceFolders) ) {
				node = AddNode(fileFolder, nodeParent);
				RecurseWorkspaceFileFolderTree(fileFolder, node, workspaceFolders, depth + 1);
			}
		}

		void RecurseWorkspaceFileFolderTree(FileFolderBO parentFolder, TreeNode nodeParent, List<FolderBaseDO> workspaceFolders, int depth) {
			TreeNode node;
			foreach( FileFolderBO fileFolder in PrvHierarchy.GetSubFolders(parentFolder.Id, workspaceFolders) ) {
				node = AddNode(fileFolder, nodeParent);
				RecurseWorkspaceFileFolderTree(fileFolder, node, workspaceFolders, depth + 1);
			}
		}
		#endregion

		#region Add Nodes
		TreeNode AddNode(OrganizationBO org) {
			if( org == null ) return null;

			TreeNode treeNode = new TreeNode(org.Name, 0, 0);

			treeNode.Tag = org;
			m_nodeDict.Add(org.Id.Value, treeNode);

			Nodes.Add(treeNode);
			return treeNode;
		}

		/// <summary>
		/// The image depends on ownership and on whether ContextId is empty. For example, a
		/// workspace owned by the user with a non-empty ContextId gets 2 (processfolder), and one
		/// owned by someone else with an empty ContextId gets 4 (wspace).
		/// </summary>
		TreeNode AddNode(WorkspaceBO workspace, TreeNode nodeParent) {
			if( workspace == null ) return null;

			int nImgIndex;
			if( PrvHierarchy.IsObjectIDEqual(workspace.OwnerId, m_theConnecter.UserId.Id) ) {
				nImgIndex = PrvHierarchy.IsObjectIdEmpty(workspace.ContextId)
					? 1 /*own wspace */
					: 2 /* own pwspace */ ;
			} else {
				nImgIndex = PrvHierarchy.IsObjectIdEmpty(workspace.ContextId)
					? 4  /* wspace */
					: 5 /* pwspace */ ;
			}
			TreeNode treeNode = new TreeNode(workspace.Name, nImgIndex, nImgIndex);
			treeNode.Tag = workspace;
			try {
				// A duplicate id returns null so callers skip the subtree. The catch also turns a
				// null Value into null, since ArgumentNullException derives from
				// ArgumentException.
				if( m_nodeDict.ContainsKey(workspace.Id.Value) ) return null;
				m_nodeDict.Add(workspace.Id.Value, treeNode);
			} catch( ArgumentException ) {
				return null;
			}

			if( nodeParent == null )
				Nodes.Add(treeNode);
			else
				nodeParent.Nodes.Add(treeNode);
			return treeNode;
		}

		TreeNode AddNode(FileFolderBO folder, TreeNode nodeParent) {
			if( folder == null ) return null;

			TreeNode treeNode = new TreeNode(folder.Name, 3, 3);
			treeNode.Tag = folder;
			try {
				if( m_nodeDict.ContainsKey(folder.Id.Value) ) return null;
				m_nodeDict.Add(folder.Id.Value, treeNode);
			} catch( ArgumentException ) {
				return null;
			}

			if( nodeParent == null )
				Nodes.Add(treeNode);
			else
				nodeParent.Nodes.Add(treeNode);
			return treeNode;
		}
		#endregion

		/// <summary>
		/// The SelectedNode check guards the Tag read, so callers pass SelectedNode. Organizations
		/// yield their object but a null id, as does a new folder whose Tag is still null.
		/// </summary>
		ObjectID GetObjectId(TreeNode treeNode, out object oTallatroItem) {
			oTallatroItem = null;
			if( SelectedNode == null ) return null;

			oTallatroItem = treeNode.Tag;
			if( oTallatroItem is WorkspaceBO )
				return ((WorkspaceBO)oTallatroItem).Id;
			if( oTallatroItem is FolderBaseDO )
				return ((FolderBaseDO)oTallatroItem).Id;
			return null;
		}

		TreeNode FindNode(ObjectID objectId) {
			if( m_nodeDict == null || objectId == null || string.IsNullOrEmpty(objectId.Value) )
				return null;
			if( !m_nodeDict.ContainsKey(objectId.Value) )
				return null;
			return m_nodeDict[objectId.Value];
		}

		/// <summary>
		/// A folder id resolves to its WorkspaceId, so the node that gets expanded and selected is
		/// always a workspace node.
		/// </summary>
		void SetRootWorkspace(TreeNode node) {
			if( node == null ) return;

			//find the selected node
			ObjectID objectId;
			object oPrv = node.Tag;
			if( oPrv is WorkspaceBO )
				objectId = ((WorkspaceBO)oPrv).Id;
			else if( oPrv is FolderBaseDO )
				objectId = ((FolderBaseDO)oPrv).WorkspaceId;
			else
				return;

			TreeNode ndSelect = FindNode(objectId);
			if( ndSelect == null ) return;

			//select the workspace
			ndSelect.Expand();
			SelectedNode = ndSelect;
		}

		void CreateFolder(TreeNode treeNode, string strLabel, object oPrvParent) {
			FileFolderBO fileFolder = null;

			// LabelEdit is turned off first, so editing is enabled only for newly added folders.
			LabelEdit = false;
			if( PrvConnecter.WebDashboard != null && Workspaces != null )
				fileFolder = PrvConnecter.CreateSubFolder(oPrvParent, strLabel, Workspaces);

			// On failure the unsaved node is removed after the message. On success the returned
			// object becomes the Tag, so later selection and GetObjectId see it.
			if( fileFolder == null ) {
				CommandBox.Show(this, "Verify the folder name is unique and try again", "Error creating folder", "There was a problem creating the folder");
				Nodes.Remove(treeNode);
			} else
				treeNode.Tag = fileFolder;
		}

		private void TallatroTreeView_AfterSelect(object sender, TreeViewEventArgs e) {
			// Writes the backing fields directly rather than through SelectedFolder, so a user's
			// selection does not trigger SetRootWorkspace again.
			m_selectedfolderID = GetObjectId(SelectedNode, out m_objSelectedTallatro);
		}

		protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e) {
			base.OnAfterLabelEdit(e);

			// A null label also arrives when the edit is cancelled, so a cancelled or blank new
			// folder is simply removed.
			if( String.IsNullOrEmpty(e.Label) ) {
				LabelEdit = false;
				Nodes.Remove(e.Node);
				return;
			}

			// The parent object for the new folder is taken from the currently selected node's
			// Tag.
			CreateFolder(e.Node, e.Label, SelectedNode.Tag);
		}
	}
}
