/*
 * Shows the files of one folder as a details list, filtered by type and grouped by file extension.
 * Setting SelectedFolder calls InitList, which fetches the folder's files through the connecter
 * and caches them in m_files. UpdateList then rebuilds the items from that cache with the current
 * FilterType. Changing FilterType reruns UpdateList on the cache without fetching again.
 * PrvConnecter has to be set before SelectedFolder, or InitList leaves the list empty. Each item's
 * Tag holds its FileBO, which the selection properties read back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DalsaBex.Web.Tallatro;

namespace DalsaBex.IO.Store.UI.Tallatro
{
    internal partial class FileExplorer : ListView
    {
        #region Variables
        private List<FileBO> m_files;
        private Connecter m_theConnecter;
        private FileFolderBO m_folderBO;
        private string m_strFilterType;
        #endregion

        #region Constructors
        public FileExplorer()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        public Connecter PrvConnecter { get { return m_theConnecter; } set { m_theConnecter = value; } }
        /// <summary>
        /// Every assignment fetches from the connecter again, even when the same folder is assigned
        /// twice.
        /// </summary>
        public FileFolderBO SelectedFolder { get { return m_folderBO; } set { m_folderBO = value; InitList(); } }
        public FileBO SelectedFile
        {
            get
            {
                if (SelectedItems.Count < 1)
                    return null;
                // Only the first selected item counts here; its Tag is the FileBO set in
                // UpdateList.
                return SelectedItems[0].Tag as FileBO;
            }
        }

        /// <summary>
        /// Each read with a selection gives the files selected now; without one, the last list.
        /// </summary>
        List<FileBO> m_selectedFiles = new List<FileBO>();
        internal List<FileBO> SelectedFiles
        {
            get
            {
                if (SelectedItems.Count > 0)
                {
                    m_selectedFiles = new List<FileBO>();

                    foreach (ListViewItem item in SelectedItems)
                    {
                        m_selectedFiles.Add(item.Tag as FileBO);
                    }

                }

                return m_selectedFiles;
            }
            set { m_selectedFiles = value; }
        }
        public System.Uri SelectedFileUri
        {
            // Needs PrvConnecter set, since ServerUrl is read before the selection is checked;
            // with nothing selected the result is null.
            get { return GetFileUri(m_theConnecter.ServerUrl, SelectedFile); }
        }
        public string FilterType
        {
            get
            {
                return m_strFilterType;
            }
            set
            {
                // The field is assigned before UpdateList runs because UpdateList reads
                // FilterType; comparing against the old value means assigning the same filter does
                // not rebuild.
                string currFilterType = m_strFilterType;
                m_strFilterType = value;
                if (currFilterType != value)
                    UpdateList();
            }
        }
        #endregion

        #region Util
        private void InitList()
        {
            Items.Clear();
            if (m_theConnecter == null)
                return;
            // Cached so that later filter changes can rebuild the list without another server
            // call.
            m_files = m_theConnecter.GetFiles(m_folderBO);
            if (m_files == null)
                return;
            UpdateList();
        }
        protected void UpdateList()
        {
            Items.Clear();
            if (m_files == null)
                return;
            ListViewItem item;
            ListViewGroup group;
            // Only files that PrvHierarchy.GetFilesOfType returns for the current FilterType
            // become items.
            List<FileBO> files = PrvHierarchy.GetFilesOfType(FilterType, m_files);
            foreach (FileBO file in files)
            {
                item = new ListViewItem(file.Name);
                item.Tag = file;
                // Items.Clear leaves Groups in place, so a group made for an earlier list is found
                // here by its extension key and reused; the string indexer gives null when no
                // group has that key.
                group = Groups[file.Extension];
                if (group == null)
                {
                    group = new ListViewGroup(file.Extension, file.Extension);
                    Groups.Add(group);
                }
                item.Group = group;
                Items.Add(item);
            }
            // Resized after all items are added so the Name column fits the longest name shown.
            colName.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
        }
        internal static System.Uri GetFileUri(string serverUrl, FileBO file)
        {
            if (file == null)
                return null;
            System.UriBuilder uriBuilder = new System.UriBuilder(serverUrl);
            // Doubled braces produce literal braces. For example, Id "a", LatestVersionId "b" and
            // Name "x.doc" give the path tallatro/PROD_ALLS/{a}/{b}_x.doc.
            uriBuilder.Path = string.Format("tallatro/PROD_ALLS/{{{0}}}/{{{1}}}_{2}", file.Id.Value, file.LatestVersionId.Value, file.Name);
            return uriBuilder.Uri;
        }
        #endregion

        #region Event Handlers
        private void FileExplorer_SizeChanged(object sender, EventArgs e)
        {
        }
        #endregion

    }
}
