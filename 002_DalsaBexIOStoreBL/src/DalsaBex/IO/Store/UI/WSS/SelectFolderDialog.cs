using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.IO.Store.Properties;

namespace DalsaBex.IO.Store.UI.WSS
{
    /// <summary>
    /// Lets the user choose a document library or library folder on a SharePoint site, create a
    /// folder in it and, with the address box shown, connect to another site first.
    /// </summary>
    internal partial class SelectFolderDialog : Form
    {
        #region Variables
        private DalsaBex.IO.Store.WSS m_wssStore;
        private StringCollection m_history;
        private string m_strSelectedFolder;
        #endregion

        #region Constructors
        public SelectFolderDialog()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>The SharePoint store whose site the dialog browses; connecting to an address sets its project path.</summary>
        public DalsaBex.IO.Store.WSS WssStore { get { return m_wssStore; } set { m_wssStore = value; } }
        public string CaptionText { get { return lblCaption.Text; } set { lblCaption.Text = value; } }
        /// <summary>The site addresses offered in the address box; a connected address is added.</summary>
        public StringCollection History { get { return m_history; } set { m_history = value; } }
        public bool ShowAddress { get { return cbAddress.Visible; } set { cbAddress.Visible = pbConnect.Visible = value; } }
        /// <summary>The URL of the library or folder selected when the dialog opens, and of the one chosen on OK.</summary>
        public string SelectedFolder { get { return m_strSelectedFolder; } set { m_strSelectedFolder = value; } }
        #endregion

        #region Util
        private void LoadTree()
        {
            // Clearing first, because loading again adds the nodes to those already shown.
            tvFolders.WssService = null;
            tvFolders.SelectedFolder = string.IsNullOrEmpty(m_strSelectedFolder) ? null : new Uri(m_strSelectedFolder);
            tvFolders.WssService = m_wssStore.WssService;
        }
        #endregion

        #region Event Handlers
        private void SelectFolderDialog_Load(object sender, EventArgs e)
        {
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

        private void pbNewFolder_Click(object sender, EventArgs e)
        {
            if (tvFolders.SelectedNode != null)
                tvFolders.AddNewFolder(tvFolders.SelectedNode);
        }

        private void pbOK_Click(object sender, EventArgs e)
        {
            // A site is no place for files: a library or folder must be selected.
            if (tvFolders.SelectedFolder == null)
            {
                Errors.ReportMessage(Resources.InvalidFileSelectionString, Resources.InvalidFileSelectionTitleString, MessageBoxButtons.OK);
                return;
            }
            m_strSelectedFolder = Uri.UnescapeDataString(tvFolders.SelectedFolder.AbsoluteUri);
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
