/*
 * Shows the files of a SharePoint list or folder as a one-column ListView, grouped by file
 * extension. Setting SelectedFolder asks WssService for the files, caches them and rebuilds the
 * items. Changing FilterType rebuilds the items from that cache without fetching again. WssService
 * must be set before SelectedFolder, or the view stays empty. The selection properties read the
 * SPO.File stored in each item's Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SPO = Microsoft.SharePoint.Client;
using System.IO;

namespace DalsaBex.Web.SharePoint
{
    /// <summary>
    /// Specific ListView intended to view folders and files in SharePoint.
    /// </summary>
    internal class FileExplorer : ListView
    {
        public FileExplorer()
        {
            InitializeComponent();
        }

        #region internal properties
        /// <summary>
        /// Setting this does not refresh the view; SelectedFolder must be assigned afterwards to
        /// load files.
        /// </summary>
        internal SharePointService WssService
        {
            get { return m_wssService; }
            set { m_wssService = value; }
        }
        SharePointService m_wssService;


		internal object SelectedFolder   
		{
			get { return _folder; }

			set 
            {
                // Any other object, including null, clears the folder, and InitList then leaves
                // the view empty.
                if (value is SPO.List || value is SPO.Folder)
                    _folder = value;
                else
                    _folder = null;
                InitList();
            }
		}
		object _folder;
        /// <summary>
        /// Selected file. Can be null, if one folder is selected in the view
        /// </summary>
        internal SPO.File SelectedFile
        {
            get
            { 
                // With nothing selected, the last file read or assigned is returned instead of
                // null.
                if (SelectedItems.Count > 0)
                    _selectedFile = SelectedItems[0].Tag as SPO.File;
                return _selectedFile;
            }
            set
            {
                _selectedFile = value;
            }
        }
		SPO.File _selectedFile;

        List<SPO.File> _selectedFiles = new List<SPO.File>();

        internal List<SPO.File> SelectedFiles
        {
            get
            {
                // With nothing selected, the previous list is returned unchanged.
                if (SelectedItems.Count > 0)
                {
                    // Each read gives the current selection.
                    _selectedFiles = new List<SPO.File>();
                    foreach (ListViewItem f in SelectedItems)
                    {
                        _selectedFiles.Add(f.Tag as SPO.File);
                    }
                }
                return _selectedFiles;
            }
            set { _selectedFiles = value; }
        }
		#endregion

        #region public properties
        /// <summary>
        /// Gets/Sets list of filter file extensions divided with ; symbol (i.e. *.txt;*.mp3; or *.txt; ). Wildcards are supported. Null or empty is equal to "*". 
        /// </summary>
        public string FilterType
        {
            get { return _filterType; }
            // The list is rebuilt only when the new string differs, so assigning the same filter
            // costs nothing.
            set { string f = _filterType; _filterType = value; if (f != value) UpdateList(); }
        }
        string _filterType;
        #endregion

        #region methods
        private void InitList()
        {
            Items.Clear();
            // The file cache is not reset here, so a later FilterType change rebuilds from the
            // previously fetched files.
            if (m_wssService == null || _folder == null)
                return;
            _files = m_wssService.ListGetFiles(_folder);
            UpdateList();
        }

        protected void UpdateList()
        {
            Items.Clear();
            if (_files == null)
                return;
            string ext;
            foreach (SPO.File item in _files.FindAll(MatchExtension)) 
            {
                ListViewItem li = new ListViewItem(item.Name);
                li.Tag = item;
                li.ToolTipText = Uri.UnescapeDataString(item.ServerRelativeUrl);
                ext = Path.GetExtension(Uri.UnescapeDataString(item.ServerRelativeUrl));
                // Groups are looked up by extension key and are not cleared between rebuilds, so
                // existing groups are reused.
                ListViewGroup lg = Groups[ext];
                if (lg == null)
                {
                    lg = new ListViewGroup(ext, ext);
                    Groups.Add(lg);
                }
                li.Group = lg;
                Items.Add(li);
            }
        }

        bool MatchExtension(SPO.File item)
        {
            string filter = (string.IsNullOrEmpty(FilterType))?"*":FilterType;
            // Leading asterisks are removed, so "*.txt;*.mp3;" becomes ".txt;*.mp3;" and "*.*"
            // becomes ".*".
            filter = filter.TrimStart(new char[] { '*'});
            string extension = Path.GetExtension(Uri.UnescapeDataString(item.ServerRelativeUrl));
            // Matching is a substring test on the whole filter: a file "a.mp3" gives ".mp3", which
            // ".txt;*.mp3;" contains, so it is shown.
            return filter == ".*" || extension == null || filter.Contains(extension);
        }

        List<SPO.File> _files;
        #endregion

        private void FileExplorer_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the single Name column as wide as the control.
            colName.Width = this.Width;
        }

        #region component designer
        private System.ComponentModel.IContainer components;
        private ColumnHeader colName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.colName = new ColumnHeader();
            this.SuspendLayout();
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = -1;
            // 
            // FileExplorer
            // 
            this.BorderStyle = BorderStyle.None;
            this.Columns.AddRange(new ColumnHeader[] { this.colName });
            this.MultiSelect = false;
            this.ShowItemToolTips = true;
            this.View = View.Details;
            this.SizeChanged += new EventHandler(this.FileExplorer_SizeChanged);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
