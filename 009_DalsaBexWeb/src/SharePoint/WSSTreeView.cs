/*
 * Shows a SharePoint site as a tree of webs, document libraries and folders, loaded one level at a
 * time. Assigning the service adds a loading placeholder and starts an asynchronous fetch of the
 * web. Its callback fills the tree on the UI thread with the root web, its subwebs and its
 * libraries. Each node is added with a trailing ellipsis and no children; double-clicking it, or
 * walking to a remembered address, fetches its children and drops the ellipsis. The remembered
 * address in uriSelected is shared by the SelectedFolder property, the selection handler and the
 * refill, which selects it again after each load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.SharePoint.Client;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Web.Properties;

namespace DalsaBex.Web.SharePoint
{
  using Web = Microsoft.SharePoint.Client.Web;

  internal class WSSTreeView : TreeView
  {

    #region private const

    /// <summary>
    /// Marks a node whose children have not been fetched yet; InitNode strips it once it loads
    /// them.
    /// </summary>
    private const string Ellipse = " ...";

    #endregion

    #region private members

    private IContainer components;
    /// <summary>
    /// Address of the folder to select or last selected; set from outside, kept in step by the
    /// selection handler and applied again after each refill.
    /// </summary>
    private Uri uriSelected;
    private ImageList imagesTree16x16;
    private SharePointService wssService;

    #endregion

    #region public methods

    public WSSTreeView() { InitializeComponent(); }

    public bool CanAddNewFolder { get { return uriSelected != null; } }

    /// <summary>
    /// The Tag is the Web, List or Folder the node was made from, or null for the loading
    /// placeholder.
    /// </summary>
    public object SelectedEntity { get { return SelectedNode.Tag; } }

    public Uri SelectedFolder
    {
      get { return uriSelected; }
      set { uriSelected = value; }
    }

    public SharePointService WssService
    {
      set
      {
        wssService = value;
        // Each assignment discards the current tree and starts a new load; assigning null only
        // clears it.
        InitTree();
      }
      get { return wssService; }
    }

    #endregion

    #region protected methods

    /// <summary>
    /// Returns the first node whose address is a case-insensitive prefix of the target, ending on
    /// a path segment boundary.
    /// </summary>
    protected TreeNode FindNodeInPath(TreeNodeCollection nodes, Uri uriFull)
    {
      if (nodes == null) return null;
      string uri;
      string uriTest = uriFull.AbsoluteUri;
      for (int i = 0; i < nodes.Count; i++)
      {
        Uri nodeUri = GetNodePath(nodes[i]);
        if (nodeUri == null) continue;
        uri = nodeUri.AbsoluteUri;
        if (uriTest.StartsWith(uri, true, CultureInfo.CurrentCulture) && (uriTest.Length == uri.Length ||
          uri.EndsWith("/") || uriTest[uri.Length] == '/')) return nodes[i];
      }
      return null;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    #endregion

    #region private methods

    private void AddDocLibs(Web site, TreeNode rootNode)
    {
      // With a null rootNode the libraries go to the top level, which is how the fallback in
      // FillTree uses it.
      List<List> libcoll = wssService.ListsGetListCollection(site);
      if (libcoll == null) return;
      foreach (List list in libcoll) AddNode(list, rootNode);
    }

    private void AddLibFolders(IEnumerable<Folder> allfolders, TreeNode node)
    {
      foreach (Folder f in allfolders) AddNode(f, node);
    }

    private TreeNode AddNode(Web web, TreeNode parent)
    {
      if (web == null) return null;
      // Image indexes 0, 1 and 2 are the web, library and folder pictures keyed in
      // InitializeComponent.
      var web1 = new TreeNode(web.Title + Ellipse, 0, 0)
        {Tag = web, ToolTipText = Resources.DoubleClickPromptString};
      if (parent == null) Nodes.Add(web1); else parent.Nodes.Add(web1);
      return web1;
    }

    private TreeNode AddNode(List list, TreeNode parent)
    {
      // A list gets a node only when both its base type and its template are document library;
      // other lists return null and are skipped.
      if (list == null || (list.BaseType != BaseType.DocumentLibrary) || (list.BaseTemplate !=
        (int) ListTemplateType.DocumentLibrary)) return null;
      var list1 = new TreeNode(list.Title + Ellipse, 1, 1)
        {Tag = list, ToolTipText = Resources.DoubleClickPromptString};
      if (parent == null) Nodes.Add(list1);
      else parent.Nodes.Add(list1);
      return list1;
    }

    private TreeNode AddNode(Folder folder, TreeNode parent)
    {
      // Folders are never top-level nodes, so a missing parent adds nothing.
      if (folder == null || parent == null) return null;
      var folder1 = new TreeNode(folder.Name + Ellipse, 2, 2) {Tag = folder};
      if (folder.ServerRelativeUrl != null) folder1.ToolTipText = folder.ServerRelativeUrl;
      parent.Nodes.Add(folder1);
      return folder1;
    }

    private TreeNode AddRootWeb(Web web)
    {
      // A null web only beeps; AddNode then returns null and nothing is added.
      if (web == null) MessageBeep.Beep(MessageBeep.BeepTypes.IconExclamation);
      TreeNode node = AddNode(web, null);
      node?.Expand();
      return node;
    }

    private void AddSubWebs(Web web, TreeNode rootNode)
    {
      TreeNode newnode;
      List<Web> webcoll = wssService.WebsGetSubWebCollection(web);
      if (webcoll == null) return;
      foreach (Web child in webcoll)
      {
        newnode = AddNode(child, rootNode);
        if (web == null) newnode.Expand();
      }
    }

    private void FillTree()
    {
      if (InvokeRequired)
      {
        // GetWeb's callback may run off the UI thread, so the fill is re-run through Invoke on the
        // thread that owns the control.
        Invoke(new MethodInvoker(FillTree));
        return;
      }
      try
      {
        Nodes.Clear();
        TreeNode rootNode = AddRootWeb(wssService.Context.Web);
        InitNode(rootNode);
        rootNode.Expand();
      }
      catch (System.Net.WebException)
      {
        // On a web failure the libraries of the context's web are listed at the top level, with no
        // root web node.
        AddDocLibs(wssService.Context.Web, null);
      }
      catch (Exception)
      {
        MethodBase.GetCurrentMethod();
      }
      // Runs after success or failure, so a remembered folder is selected again in whatever the
      // tree now holds.
      if (uriSelected != null) SelectFolder(uriSelected);
    }

    private Uri GetNodePath(TreeNode node)
    {
      if (node == null) return null;
      object entity = node.Tag;
      var web = entity as Web;
      if (web != null)
        try
        {
          // If reading the web's Url throws, the address is rebuilt from the site URL and the
          // web's server-relative URL.
          return new Uri(web.Url);
        }
        catch (Exception)
        {
          try
          {
            wssService.Context.Load(wssService.Context.Site, item => item.ServerRelativeUrl, item => item.Url);
            wssService.Context.ExecuteQuery();
            return new Uri(new Uri(wssService.Context.Site.Url), web.ServerRelativeUrl);
          }
          catch (Exception)
          {
            MethodBase.GetCurrentMethod();
          }
        }

      var folder = entity as Folder;
      if (folder != null)
      {
        // A folder's address is built from the library above it, so the walk climbs parents until
        // it reaches the node tagged with a List.
        TreeNode n = node.Parent;
        while (!(n.Tag is List)) n = n.Parent;
        return new Uri(folder.GetAbsUrl(n.Tag as List));
      }
      var list = entity as List;
      if (list != null) return new Uri(list.GetAbsUrl());
      return null;
    }

    private Uri GetSelectedFolder()
    {
      return SelectedNode != null ? GetNodePath(SelectedNode) : null;
    }

    private void GetWebAsyncResult(IAsyncResult asyncResult)
    {
      try
      {
        // Completes the request; a WebException is ignored so the tree is still filled.
        wssService.GetWeb(asyncResult);
      }
      catch (System.Net.WebException)
      {
      }
      FillTree();
    }

    /// <summary>
    /// Loads one node's children according to its kind: a web gets subwebs and document libraries,
    /// while a library or folder gets its folders. The ellipsis is removed even when nothing is
    /// found.
    /// </summary>
    private void InitNode(TreeNode treeNode)
    {
      if (treeNode.Tag is Web)
      {
        var web = treeNode.Tag as Web;
        treeNode.Text = treeNode.Text.Replace(Ellipse, string.Empty);
        treeNode.ToolTipText = web.Context.Url;
        AddSubWebs(web, treeNode);
        AddDocLibs(web, treeNode);
      }
      else if (treeNode.Tag is List)
      {
        var list = treeNode.Tag as List;
        treeNode.Text = treeNode.Text.Replace(Ellipse, string.Empty);
        treeNode.ToolTipText = list.Description;
        List<Folder> allfolders = wssService.ListsGetLibraryFolders(list);
        if ((allfolders != null) && (allfolders.Count > 0)) AddLibFolders(allfolders, treeNode);
      }
      else if (treeNode.Tag is Folder)
      {
        var folder = treeNode.Tag as Folder;
        treeNode.Text = treeNode.Text.Replace(Ellipse, string.Empty);
        treeNode.ToolTipText = folder.ServerRelativeUrl;
        List<Folder> allfolders = wssService.ListsGetLibraryFolders(folder);
        if ((allfolders != null) && (allfolders.Count > 0)) AddLibFolders(allfolders, treeNode);
      }
    }

    private void InitTree()
    {
      if (wssService == null)
      {
        Nodes.Clear();
        return;
      }
      // The placeholder is a plain text node with a null Tag, which the selection handler and
      // GetNodePath treat as no folder.
      Nodes.Add($"Loading from {wssService.ServerUrl}...");
      try
      {
        // prepare a callback method
        wssService.GetWeb(GetWebAsyncResult);
      }

      catch (System.Net.WebException)
      {
        // If the request cannot be started, the placeholder is removed and the tree stays empty.
        Nodes.Clear();
      }
    }

    private bool IsNodeInitalized(TreeNode node)
    {
      // A node counts as loaded only once it has children, so one whose load found none is fetched
      // again on the next double-click or selection walk.
      return node.Nodes.Count > 0;
    }

    private void SelectFolder(Uri uriSelect)
    {
      if ((uriSelect == null) || (string.IsNullOrEmpty(uriSelect.AbsolutePath)) || (Nodes.Count == 0)) return;
      // Each non-empty path segment allows one more level of descent; segments with no matching
      // child are skipped. A URL path is split at '/', which the alternate directory separator is
      // only on Windows.
      string[] path = uriSelect.AbsolutePath.Split('/');
      // The walk starts at the first top-level node, which is the root web after a normal fill.
      SelectedNode = (Nodes[0]);
      if (!IsNodeInitalized(SelectedNode))
      {
        InitNode(SelectedNode);
        SelectedNode.Expand();
      }
      for (int i = 0; i < path.Length; i++)
        if (!string.IsNullOrEmpty(path[i]))
        {
          // Children are matched against the whole target address rather than the segment text, so
          // a library or folder whose URL differs from its title is still found.
          TreeNode subnode = FindNodeInPath(SelectedNode.Nodes, uriSelect);
          if (subnode == null) continue;
          SelectedNode = subnode;
          if (!IsNodeInitalized(subnode)) InitNode(subnode);
          subnode.Expand();
        }
    }

    private void TreeViewAfterSelectEventHandler(object sender, TreeViewEventArgs e)
    {
      // Keeps the remembered address in step with the selection; it is null when nothing is
      // selected. The tree selects its first node when it gets the focus, which may be the loading
      // placeholder; that is no folder and keeps the address still to be selected.
      if (e.Node.Tag != null) uriSelected = GetSelectedFolder();
    }

    private void WSSTreeViewNodeMouseDoubleClickEventHandler(object sender, TreeNodeMouseClickEventArgs e)
    {
      // Nodes that already have children are left as they are; the rest are loaded and opened.
      if (IsNodeInitalized(e.Node)) return;
      InitNode(e.Node);
      e.Node.Expand();
    }

    /// <summary>
    /// Loads the three node pictures from the resources, keyed in the index order AddNode uses, and
    /// wires the double-click and selection handlers.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      var resources = new ComponentResourceManager(typeof(WSSTreeView));
      imagesTree16x16 = new ImageList(components);
      SuspendLayout();
      imagesTree16x16.ImageStream = (ImageListStreamer) resources.GetObject("imagesTree16x16.ImageStream");
      imagesTree16x16.TransparentColor = System.Drawing.Color.Magenta;
      imagesTree16x16.Images.SetKeyName(0, "Web.bmp");
      imagesTree16x16.Images.SetKeyName(1, "DWS.bmp");
      imagesTree16x16.Images.SetKeyName(2, "folder.bmp");
      HideSelection = false;
      ImageIndex = 0;
      ImageList = imagesTree16x16;
      PathSeparator = "/";
      SelectedImageIndex = 0;
      ShowNodeToolTips = true;
      NodeMouseDoubleClick += WSSTreeViewNodeMouseDoubleClickEventHandler;
      AfterSelect += TreeViewAfterSelectEventHandler;
      ResumeLayout(false);
    }

    #endregion

  }
}
