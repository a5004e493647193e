using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.IO.Store.Properties;
using DalsaBex.Web.SharePoint.Services;

namespace DalsaBex.IO.Store.UI.WSS
{
    /// <summary>
    /// Open and save dialog for files on a SharePoint site: the sites, document libraries and
    /// library folders beside the files of the selected library or folder.
    /// </summary>
    internal partial class FileDialog : Form
    {
        #region Variables
        private Hashtable m_filters = new Hashtable();
        private string m_strFilter;
        private int m_nFilterIndex = 1;
        private string m_strFilterType = "*.*";
        private string m_strFileName;
        private List<string> m_fileNames = new List<string>();
        private List<SPListItem> m_files;
        private FileDialogType m_dialogStyle = FileDialogType.OpenDialog;
        private DalsaBex.IO.Store.WSS m_wssStore;
        private StringCollection m_history;
        #endregion

        public enum FileDialogType
        {
            OpenDialog,
            SaveDialog
        }

        #region Constructors
        public FileDialog()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>The SharePoint store whose site the dialog browses; connecting to an address sets its project path.</summary>
        public DalsaBex.IO.Store.WSS WssStore { get { return m_wssStore; } set { m_wssStore = value; } }
        /// <summary>Open or save; the New Folder button and an editable name are shown when saving.</summary>
        public FileDialogType FileDialogStyle { get { return m_dialogStyle; } set { m_dialogStyle = value; } }
        /// <summary>After OK, the URL of the chosen file: the selected one when opening, the name in the selected folder when saving.</summary>
        public string FileName { get { return m_strFileName; } set { m_strFileName = value; } }
        /// <summary>The URLs of all files selected when opening.</summary>
        public List<string> FileNames { get { return m_fileNames; } }
        public string Filter { get { return m_strFilter; } set { m_strFilter = value; } }
        /// <summary>The 1-based index of the selected filter, as with the Windows file dialogs.</summary>
        public int FilterIndex { get { return m_nFilterIndex; } set { m_nFilterIndex = value; } }
        public string DefaultExt { get; set; }
        /// <summary>The URL of the library or folder selected when the dialog opens.</summary>
        public string InitialDirectory { get; set; }
        public bool RestoreDirectory { get; set; }
        public bool OverwritePrompt { get; set; }
        public bool MultiSelect { get; set; }
        /// <summary>The site addresses offered in the address box; a connected address is added.</summary>
        public StringCollection History { get { return m_history; } set { m_history = value; } }
        public bool ShowHelp { get { return HelpButton; } set { HelpButton = value; } }
        public string Title { get { return Text; } set { Text = value; } }
        #endregion

        #region Util
        /// <summary>Fills the filter box from "Name|pattern|Name|pattern" and selects the filter at FilterIndex.</summary>
        private void InitFilters()
        {
            FileDialogFilters.Fill(cbFilter, m_filters, m_strFilter, m_nFilterIndex);
        }

        private void LoadTree()
        {
            // Clearing first, because loading again adds the nodes to those already shown.
            tvFolders.WssService = null;
            tvFolders.SelectedFolder = string.IsNullOrEmpty(InitialDirectory) ? null : new Uri(InitialDirectory);
            tvFolders.WssService = m_wssStore.WssService;
        }

        /// <summary>Lists the files of the selected library or folder that match the filter.</summary>
        private void ListFiles()
        {
            lvFiles.Items.Clear();
            if (m_files == null)
                return;
            foreach (SPListItem file in SPListItem.GetFilesOfType(m_strFilterType, m_files))
            {
                ListViewItem item = new ListViewItem(file.ows_LinkFilename);
                item.Tag = file;
                item.ToolTipText = Uri.UnescapeDataString(file.Url.AbsoluteUri);
                lvFiles.Items.Add(item);
            }
        }

        /// <summary>Returns the name in the name box with the default extension, or the one of the filter, added when it has none.</summary>
        private string GetSaveFileName()
        {
            return FileDialogFilters.SaveFileName(edFileName.Text, DefaultExt,
                cbFilter.SelectedItem == null ? null : (string)m_filters[cbFilter.SelectedItem]);
        }

        /// <summary>Takes the selection into FileName and FileNames; returns false when nothing valid is selected.</summary>
        private bool AcceptSelection()
        {
            if (m_dialogStyle == FileDialogType.OpenDialog)
            {
                if (lvFiles.SelectedItems.Count == 0)
                    return false;
                m_fileNames.Clear();
                foreach (ListViewItem item in lvFiles.SelectedItems)
                    m_fileNames.Add(Uri.UnescapeDataString(((SPListItem)item.Tag).Url.AbsoluteUri));
                m_strFileName = m_fileNames[0];
                return true;
            }

            string strName = GetSaveFileName();
            if (tvFolders.SelectedFolder == null || strName.Length == 0)
                return false;
            m_strFileName = Path.Combine(Uri.UnescapeDataString(tvFolders.SelectedFolder.AbsoluteUri), strName);
            m_fileNames.Clear();
            m_fileNames.Add(m_strFileName);
            return true;
        }
        #endregion

        #region Event Handlers
        private void FileDialog_Load(object sender, EventArgs e)
        {
            bool bSave = m_dialogStyle == FileDialogType.SaveDialog;
            pbNewFolder.Visible = bSave;
            edFileName.ReadOnly = !bSave;
            edFileName.Text = System.IO.Path.GetFileName(m_strFileName);
            lvFiles.MultiSelect = MultiSelect && !bSave;
            InitFilters();
            AddressBox.Fill(cbAddress, m_history);

            if (m_wssStore == null || m_wssStore.WssService == null)
                return;
            cbAddress.Text = m_wssStore.ProjectSite.AbsoluteUri;
            LoadTree();
        }

        private void pbConnect_Click(object sender, EventArgs e)
        {
            if (AddressBox.Connect(m_wssStore, cbAddress, m_history))
                LoadTree();
        }

        private void tvFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Files are kept in libraries and their folders, so a site shows an empty list.
            object entity = e.Node.Tag;
            m_files = (entity is SPList || entity is SPLibraryFolder) ? m_wssStore.WssService.ListGetFiles(entity) : null;
            ListFiles();
            pbNewFolder.Enabled = tvFolders.CanAddNewFolder;
        }

        private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_nFilterIndex = cbFilter.SelectedIndex + 1;
            m_strFilterType = (string)m_filters[cbFilter.SelectedItem];
            ListFiles();
        }

        private void lvFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvFiles.SelectedItems.Count > 0)
                edFileName.Text = lvFiles.SelectedItems[0].Text;
        }

        private void pbNewFolder_Click(object sender, EventArgs e)
        {
            if (tvFolders.SelectedNode != null)
                tvFolders.AddNewFolder(tvFolders.SelectedNode);
        }

        private void pbOK_Click(object sender, EventArgs e)
        {
            // The dialog stays open until a file, or a folder and a name, are chosen.
            if (!AcceptSelection())
            {
                Errors.ReportMessage(Resources.InvalidFileSelectionString, Resources.InvalidFileSelectionTitleString, MessageBoxButtons.OK);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
