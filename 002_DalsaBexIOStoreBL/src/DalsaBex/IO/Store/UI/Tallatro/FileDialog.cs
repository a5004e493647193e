using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.IO.Store.Properties;
using DalsaBex.Web.Tallatro;

namespace DalsaBex.IO.Store.UI.Tallatro
{
    /// <summary>
    /// Open and save dialog for files on a Tallatro server: the organizations, workspaces and
    /// folders of the user beside the files of the selected folder.
    /// </summary>
    internal partial class FileDialog : Form
    {
        #region Variables
        private Hashtable m_filters = new Hashtable();
        private string m_strFilter;
        private int m_nFilterIndex = 1;
        private string m_strFileName;
        private List<string> m_fileNames = new List<string>();
        private FileDialogType m_dialogStyle = FileDialogType.OpenDialog;
        private DalsaBex.IO.Store.Tallatro m_prvStore;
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
        /// <summary>The Tallatro store whose connecter the dialog browses.</summary>
        public DalsaBex.IO.Store.Tallatro PrvStore { get { return m_prvStore; } set { m_prvStore = value; } }
        /// <summary>Open or save; the New Folder button and an editable name are shown when saving.</summary>
        public FileDialogType FileDialogStyle { get { return m_dialogStyle; } set { m_dialogStyle = value; } }
        /// <summary>
        /// After OK: when opening, the download URL of the selected file; when saving, the
        /// selected folder id and the file name, as a path relative to the store's temp folder.
        /// </summary>
        public string FileName { get { return m_strFileName; } set { m_strFileName = value; } }
        /// <summary>The download URLs of all files selected when opening.</summary>
        public List<string> FileNames { get { return m_fileNames; } }
        public string Filter { get { return m_strFilter; } set { m_strFilter = value; } }
        /// <summary>The 1-based index of the selected filter, as with the Windows file dialogs.</summary>
        public int FilterIndex { get { return m_nFilterIndex; } set { m_nFilterIndex = value; } }
        public string DefaultExt { get; set; }
        /// <summary>The workspace or folder selected when the dialog opens.</summary>
        public ObjectID InitialDirectory { get; set; }
        public bool RestoreDirectory { get; set; }
        public bool OverwritePrompt { get; set; }
        public bool MultiSelect { get; set; }
        /// <summary>The server addresses offered in the address box; a connected address is added.</summary>
        public StringCollection History { get; set; }
        public bool ShowHelp { get { return HelpButton; } set { HelpButton = value; } }
        public string Title { get { return Text; } set { Text = value; } }
        #endregion

        #region Util
        /// <summary>Fills the filter box from "Name|pattern|Name|pattern" and selects the filter at FilterIndex.</summary>
        private void InitFilters()
        {
            FileDialogFilters.Fill(cbFilter, m_filters, m_strFilter, m_nFilterIndex);
            // Without a filter every file is listed.
            if (cbFilter.Items.Count == 0)
                lvFiles.FilterType = "*.*";
        }

        /// <summary>Returns the name in the name box with the default extension, or the one of the filter, added when it has none.</summary>
        private string GetSaveFileName()
        {
            return FileDialogFilters.SaveFileName(edFileName.Text, DefaultExt,
                cbFilter.SelectedItem == null ? null : (string)m_filters[cbFilter.SelectedItem]);
        }

        private void LoadTree()
        {
            // Clearing first, because loading again adds the nodes to those already shown.
            tvFolders.PrvConnecter = null;
            lvFiles.PrvConnecter = m_prvStore.PrvConnecter;
            tvFolders.PrvConnecter = m_prvStore.PrvConnecter;
            tvFolders.SelectedFolder = InitialDirectory;
        }

        /// <summary>Takes the selection into FileName and FileNames; returns false when nothing valid is selected.</summary>
        private bool AcceptSelection()
        {
            if (m_dialogStyle == FileDialogType.OpenDialog)
            {
                if (lvFiles.SelectedFile == null)
                    return false;
                m_strFileName = Uri.UnescapeDataString(lvFiles.SelectedFileUri.AbsoluteUri);
                m_fileNames.Clear();
                foreach (FileBO file in lvFiles.SelectedFiles)
                    m_fileNames.Add(Uri.UnescapeDataString(FileExplorer.GetFileUri(m_prvStore.ServerUrl, file).AbsoluteUri));
                return true;
            }

            string strName = GetSaveFileName();
            if (tvFolders.SelectedFolder == null || strName.Length == 0)
                return false;
            m_strFileName = System.IO.Path.Combine(tvFolders.SelectedFolder.Value, strName);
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
            AddressBox.Fill(cbAddress, History);

            if (m_prvStore == null || m_prvStore.PrvConnecter == null)
                return;
            cbAddress.Text = m_prvStore.ServerUrl;
            LoadTree();
        }

        private void pbConnect_Click(object sender, EventArgs e)
        {
            if (AddressBox.Connect(m_prvStore, cbAddress, History))
                LoadTree();
        }

        private void tvFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Files are kept in folders, so a workspace or organization shows an empty list.
            lvFiles.SelectedFolder = e.Node.Tag as FileFolderBO;
        }

        private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_nFilterIndex = cbFilter.SelectedIndex + 1;
            lvFiles.FilterType = (string)m_filters[cbFilter.SelectedItem];
        }

        private void lvFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvFiles.SelectedFile != null)
                edFileName.Text = lvFiles.SelectedFile.Name;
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
