using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.IO.Store.Properties;
using DalsaBex.Web.Tallatro;

namespace DalsaBex.IO.Store.UI.Tallatro
{
    /// <summary>
    /// Lets the user choose a workspace or folder on a Tallatro server, create a folder in it and,
    /// with the address box shown, connect to another server first.
    /// </summary>
    internal partial class SelectWorkspaceDialog : Form
    {
        #region Variables
        private DalsaBex.IO.Store.Tallatro m_prvStore;
        private StringCollection m_history;
        private ObjectID m_selectedFolder;
        #endregion

        #region Constructors
        public SelectWorkspaceDialog()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>The Tallatro store whose connecter the dialog browses; connecting to an address sets its project path.</summary>
        public DalsaBex.IO.Store.Tallatro PrvStore { get { return m_prvStore; } set { m_prvStore = value; } }
        public string CaptionText { get { return lblCaption.Text; } set { lblCaption.Text = value; } }
        /// <summary>The server addresses offered in the address box; a connected address is added.</summary>
        public StringCollection History { get { return m_history; } set { m_history = value; } }
        public bool ShowAddress { get { return cbAddress.Visible; } set { cbAddress.Visible = pbConnect.Visible = value; } }
        /// <summary>The workspace or folder selected when the dialog opens, and the one chosen on OK.</summary>
        public ObjectID SelectedFolder { get { return m_selectedFolder; } set { m_selectedFolder = value; } }
        #endregion

        #region Util
        private void LoadTree()
        {
            // Clearing first, because loading again adds the nodes to those already shown.
            tvFolders.PrvConnecter = null;
            tvFolders.PrvConnecter = m_prvStore.PrvConnecter;
            tvFolders.SelectedFolder = m_selectedFolder;
        }
        #endregion

        #region Event Handlers
        private void SelectWorkspaceDialog_Load(object sender, EventArgs e)
        {
            AddressBox.Fill(cbAddress, m_history);
            if (m_prvStore == null || m_prvStore.PrvConnecter == null)
                return;
            cbAddress.Text = m_prvStore.ServerUrl;
            LoadTree();
        }

        private void pbConnect_Click(object sender, EventArgs e)
        {
            if (AddressBox.Connect(m_prvStore, cbAddress, m_history))
                LoadTree();
        }

        private void pbNewFolder_Click(object sender, EventArgs e)
        {
            if (tvFolders.SelectedNode != null)
                tvFolders.AddNewFolder(tvFolders.SelectedNode);
        }

        private void pbOK_Click(object sender, EventArgs e)
        {
            // An organization is no place for files: a workspace or folder must be selected.
            if (tvFolders.SelectedFolder == null)
            {
                Errors.ReportMessage(Resources.InvalidFileSelectionString, Resources.InvalidFileSelectionTitleString, MessageBoxButtons.OK);
                return;
            }
            m_selectedFolder = tvFolders.SelectedFolder;
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
