using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using DalsaBex.Web.Tallatro.Components;

namespace DalsaBex.Web.Tallatro.Forms
{
    /// <summary>
    /// List of file components for the given folder
    /// </summary>
    internal class FileExplorer : ListView
    {
        private IContainer components;
        private List<FileBO> m_files;
        private List<FileBO> m_selectedFiles = new List<FileBO>();
        private Connecter m_theConnecter;
        private FileFolderBO m_folderBO;
        /// <summary>
        /// Gets the folder selected
        /// </summary>
        public FileFolderBO SelectedFolder
        {
            get { return this.m_folderBO; }
            set
            {
                this.m_folderBO = value;
                this.InitList();
            }
        }

        private ColumnHeader colName;
        private string m_strFilterType;

        /// <summary>
        /// Gets or sets the selected file.
        /// </summary>
        /// <value>
        /// The selected file.
        /// </value>
        public FileBO SelectedFile
        {
            get
            {
                // Only the first selected item is used. MultiSelect is turned off in
                // InitializeComponent.
                if (this.SelectedItems.Count < 1)
                    return null;
                else
                    return this.SelectedItems[0].Tag as FileBO;
            }
        }

        internal List<FileBO> SelectedFiles
        {
            get
            {
                if (this.SelectedItems.Count > 0)
                {
                    this.m_selectedFiles = new List<FileBO>();
                    foreach (ListViewItem fi in this.SelectedItems)
                    {
                        // The stored list is rebuilt on every read, so each read returns only
                        // the current selection.
                        this.m_selectedFiles.Add(fi.Tag as FileBO);
                    }
                }

                return this.m_selectedFiles;
            }

            set { this.m_selectedFiles = value; }
        }

        /// <summary>
        /// Gets the file URI of the selected file. (Only usable in combination with <see cref="Connecter.ServerUrl"/>)
        /// </summary>
        public Uri SelectedFileUri
        {
            // A connecter must be set before this is read, since its ServerUrl is used. With no
            // selection the result is null.
            get { return GetFileUri(this.m_theConnecter.ServerUrl, this.SelectedFile); }
        }

        /// <summary>
        /// Gets the tallatro connecter.
        /// </summary>
        public Connecter PrvConnecter
        {
            get { return this.m_theConnecter; }
            set
            {
                this.m_theConnecter = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the filter.
        /// </summary>
        public string FilterType
        {
            get { return this.m_strFilterType; }
            set
            {
                string strCurrent = this.m_strFilterType;
                this.m_strFilterType = value;
                // The list is rebuilt only when the filter text really changes, which keeps
                // repeated sets of the same value cheap.
                if (strCurrent != value)
                    this.UpdateList();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileExplorer"/> class.
        /// </summary>
        public FileExplorer()
        {
            this.InitializeComponent();
        }

        private void InitList()
        {
            this.Items.Clear();
            // Without a connecter the list is only cleared and nothing is fetched.
            if (this.m_theConnecter == null)
                return;

            // Files are fetched again on every folder change. If the fetch gives null, the items
            // stay cleared and the previous file list is kept for later filter changes.
            this.m_files = this.m_theConnecter.GetFiles(this.m_folderBO);

            if (this.m_files == null)
                return;

            this.UpdateList();
        }

        /// <summary>
        /// Updates the file list using the folder & filter type
        /// </summary>
        protected void UpdateList()
        {
            this.Items.Clear();

            if (this.m_files == null)
                return;

            foreach (FileBO f in PrvHierarchy.GetFilesOfType(this.FilterType, this.m_files))
            {
                ListViewItem lvi = new ListViewItem(f.Name);
                lvi.Tag = f;
                // A group is found by its extension as key. When none is found, a new group is
                // made for the item, but it is never added to Groups.
                ListViewGroup lvg = this.Groups[f.Extension];
                if (lvg == null)
                    lvg = new ListViewGroup(f.Extension);
                lvi.Group = lvg;
                this.Items.Add(lvi);
            }

            // The name column is sized to the widest name after each rebuild.
            this.colName.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Gets the file URI if a file and server url is specified.
        /// </summary>
        /// <param name="serverUrl">Server URL</param>
        /// <param name="file">File</param>
        internal static Uri GetFileUri(String serverUrl, FileBO file)
        {
            if (file == null)
                return null;
            UriBuilder two = new UriBuilder(serverUrl);
            // Each id is wrapped in literal braces, since "{{" and "}}" are format escapes. For
            // example, ids A and B with name "x.docx" give the path
            // "tallatro/PROD_ALLS/{A}/{B}_x.docx", which replaces any path the server URL already
            // had.
            two.Path = String.Format("tallatro/PROD_ALLS/{{{0}}}/{{{1}}}_{2}", file.Id.Value, file.LatestVersionId.Value,
                              file.Name);
            return two.Uri;
        }

        private void FileExplorer_SizeChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = -1;
            // 
            // FileExplorer
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName});
            this.MultiSelect = false;
            this.View = System.Windows.Forms.View.Details;
            this.SizeChanged += new System.EventHandler(this.FileExplorer_SizeChanged);
            this.ResumeLayout(false);

        }
    }
}
