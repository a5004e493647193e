namespace DalsaBex.Web.SharePoint
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Microsoft.SharePoint.Client;
    using DalsaBex.Forms;
    using DalsaBex.Forms.ErrorMgmt;
    using DalsaBex.Web.Properties;

    /// <summary>
    /// Class to manage Save/Open dialogs for SharePoint files.
    /// </summary>
    public partial class FileDialog : Form
    {
        #region Tables of strings declarations.
        private Hashtable filters;
        private SharePointService sharePointService;
        private string fileName;
        private List<string> fileNames;
        private Uri urlFileName;
        private int filterIndex = 0;
        private string filter;
        private string defaultExt;
        private string initialDir;
        private bool canRestoreDir = true;
        private bool canPromptOverwrite;
        private FileDialogType dialogstyle;

        public enum FileDialogType
        {
            OpenDialog,
            SaveDialog
        }

        /// <summary>
        /// Gets or sets a value indicating whether multiple files can be selected in the dialog box.
        /// multiSelect is true if the user can select multiple files; otherwise, false. 
        /// </summary>
        /// <value>
        ///     <c>true</c> if there can be multiple files otherwise, <c>false</c>.
        /// </value>
        /// <description>
        /// The default is false.
        /// </description>
        [DefaultValue(false)]
        public bool MultiSelect { get; set; }
        #endregion

        #region constructor

        public FileDialog()
        {
            InitializeComponent();
        }
        #endregion

        #region FileDialog properties

        /// <value>
        ///     A SharePointService instance.
        /// </value>
        public SharePointService SPService
        {
            get
            {
                return sharePointService;
            }
            set
            {
                sharePointService = value;
                // The tree and the file list share this one service instance with the dialog.
                tvWss.WssService = sharePointService;
                lvFiles.WssService = sharePointService;
            }
        }

        /// <value>
        ///     The name of the file selected in the dialog box.
        /// </value>
        public string FileName
        {
            get
            {
                // The setter only seeds the name shown when the form loads. The getter returns the
                // unescaped URL resolved on OK.
                return Uri.UnescapeDataString(urlFileName.AbsoluteUri);
            }
            set
            {
                fileName = value;
            }
        }

        public Microsoft.SharePoint.Client.File SelectedFile
        {
            get { return this.lvFiles.SelectedFile; }
        }
        

        /// <value>
        ///     A list containing the files selected in dialog box.
        /// </value>
        public List<string> FileNames
        {
            get
            {
                // When nothing was assigned, falls back to a one-item list holding FileName.
                return fileNames ?? (fileNames = new List<string> { this.FileName });
            }
            set
            {
                fileNames = value;
            }
        }

        /// <value>
        ///     Gets the URL of the file selected in the dialog box.
        /// </value>
        public Uri FileNameUrl
        {
            get
            {
                return urlFileName;
            }
            set
            {
                urlFileName = value;
            }
        }


        /// <value>
        ///     Gets or sets the index of the filter currently selected in the file dialog box.
        /// </value>
        public int FilterIndex
        {
            get
            {
                // The public index is 1-based and the combo index is 0-based, so FilterIndex 2
                // selects combo entry 1. With no selection this returns 0.
                filterIndex = cbFilter.SelectedIndex + 1;
                return filterIndex;
            }
            set
            {
                filterIndex = value - 1;
                SetFilter(filterIndex);
            }
        }

        /// <value>
        ///     Gets or sets the file type filter.
        /// </value>
        public string Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
                InitFilters(filter);
            }
        }
        /// <value>
        ///     Gets or sets if the dialog box is for openning or for saving a file. Enables the "New Folder" button when set to the SaveDialog
        /// </value>
        public FileDialogType FileDialogStyle
        {
            get
            {
                return dialogstyle;
            }
            set
            {
                this.dialogstyle = value;
                this.pbNewFolder.Visible = dialogstyle == FileDialogType.SaveDialog;
                this.UpdateDialogStyle();
            }
        }

        /// <value>
        ///     Gets or sets whether the help button should be displayed
        /// </value>
        public bool ShowHelp
        {
            get
            {
                return this.HelpButton;
            }
            set
            {
                this.HelpButton = value;
            }
        }

        /// <value>
        ///     Gets or sets the file dialog box title.
        /// </value>
        public string Title
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        public System.Collections.Specialized.StringCollection History
        {
            get
            {
                return addressBar.History;
            }
            set
            {
                addressBar.History = value;
            }
        }

        /// <value>
        ///     Gets or sets the default extension string.
        /// </value>
        public string DefaultExt
        {
            get
            {
                return defaultExt;
            }
            set
            {
                defaultExt = value;
            }
        }

        /// <value>
        ///     Gets or sets the initial directory displayed by the file dialog box.
        /// </value>
        public string InitialDirectory
        {
            get
            {
                return initialDir;
            }

            set
            {
                initialDir = value;
            }
        }

        /// <value>
        ///     Gets or sets a value indicating whether the dialog box restores the current directory before closing.
        /// </value>
        public bool RestoreDirectory
        {
            get
            {
                return canRestoreDir;
            }
            set
            {
                canRestoreDir = value;
            }
        }

        /// <value>
        ///     Gets or sets a value indicating whether the Save As dialog box displays a warning if the user specifies
        ///     a file name that already exists.
        /// </value>
        public bool OverwritePrompt
        {
            get
            {
                return canPromptOverwrite;
            }
            set
            {
                canPromptOverwrite = value;
            }
        }

        #endregion

        #region FileDialog private functions

        /// <summary>
        /// Connects to the specified site.
        /// </summary>
        /// <param name="serverUrl">String that defines the server to connect to, e.g. "http://server/".</param>
        private void ConnectTo(string serverUrl)
        {
            try
            {
                // Both views stay detached while ServerUrl changes. They are reattached only after
                // a successful connection, so after a failure or cancel they show nothing.
                tvWss.WssService = null;
                lvFiles.WssService = null;

                // To manage a redirection to a new Url (when site path do not point directly to a site)
                bool retry;
                do
                {
                    retry = false;
                    try
                    {
                        this.SPService.ServerUrl = serverUrl;
                    }
                    catch (ClientRequestException exr)
                    {
                        // The HRESULT is compared, not the message text, to tell this request
                        // failure apart from other client errors, which are rethrown.
                        const int requestFailed = -2146233088;
                        if (Marshal.GetHRForException(exr) == requestFailed)
                        {
                            // This happen when the Url link to an  forms/default page for example http://pc/SP/Lists/Test/Forms/AllItems.aspx"
                            string newUrl = Uri.UnescapeDataString(new UriBuilder(serverUrl) { Path = string.Empty, Fragment = string.Empty, Query = string.Empty }.Uri.ToString());
                            if (newUrl != serverUrl)
                            {
                                serverUrl = newUrl;
                                retry = true;
                            }
                            else
                            {
                                throw;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                while (retry);

                tvWss.WssService = SPService;
                lvFiles.WssService = SPService;
            }
            catch (OperationCanceledException)
            {
                // Connection dropped by user 
            }
            catch (Exception ex)
            {
                Errors.Report("Connecting to web server", ex);
            }
        }

        private void UpdateDialogStyle()
        {
            // The name box is editable only when saving. The address bar is usable only when
            // opening.
            edFileName.ReadOnly = dialogstyle != FileDialogType.SaveDialog;
            addressBar.Enabled = dialogstyle == FileDialogType.OpenDialog;
        }

        /// <summary>
        /// Initializes the type of files to display in the dialog box in the filter types combobox.
        /// </summary>
        /// <param name="strFilter">File type filter value.</param>
        private void InitFilters(string strFilter)
        {
            cbFilter.Items.Clear();
            if (string.IsNullOrEmpty(strFilter))
            {
                return; 
            }
            // Expects "Name|pattern|Name|pattern". An odd count leaves the combo empty and keeps
            // the previous filter table.
            string[] format = strFilter.Split(new [] { '|' });
            if (format.Length % 2 != 0)
            {
                return; // invalid no. of filters
            }

            filters = new Hashtable();
            for (int j = 0; j < format.Length; j += 2)
            {
                // Display names are the table keys, so each must be unique; a repeat makes Add
                // throw.
                filters.Add(format[j], format[j + 1]);
                cbFilter.Items.Add(format[j]);
            }

            // Items.Clear resets SelectedIndex to -1, so FilterIndex reads 0 here and the first
            // filter entry is selected.
            if (FilterIndex < cbFilter.Items.Count)
            {
                cbFilter.SelectedIndex = FilterIndex;
            }
        }

        /// <summary>
        /// Sets the filter in the filter types combobox and starts filtering the files with the selected filter.
        /// </summary>
        private void SetFilter(int newFilterIndex)
        {
            if (cbFilter != null && newFilterIndex < cbFilter.Items.Count)
            {
                cbFilter.SelectedIndex = newFilterIndex;
            }

            if (cbFilter != null)
            {
                FilterFiles(cbFilter.Text);
            }
        }

        /// <summary>
        /// Filters the files in the file explorer with the selected file type.
        /// </summary>
        private void FilterFiles(string namefilter)
        {
            // An empty combo text leaves the current list filter in place.
            if (string.IsNullOrEmpty(namefilter))
            {
                return;
            }

            // A name missing from the table sets the list filter to null.
            lvFiles.FilterType = (string)filters[namefilter];
        }

        /// <summary>
        /// Sets the filename in the file dialog box.
        /// </summary>
        /// <returns>Returns the new path of the file with the file name</returns>
        private string SetFileName(string newFileName)
        {
            if (string.IsNullOrEmpty(newFileName))
            {
                // An empty name leaves the text box untouched.
                return null;
            }

            try
            {
                if (string.IsNullOrEmpty(Path.GetExtension(newFileName)))
                {
                    string extension;

                    if (!string.IsNullOrEmpty(defaultExt))
                    {
                        extension = defaultExt; // User specified default value.
                    }
                    else
                    {
                        // Takes the extension from the filter pattern: "*.docx" becomes ".docx",
                        // and the name "report" becomes "report.docx". "*.*" still ends in '*', so
                        // no extension is added.
                        extension = ((string)filters[cbFilter.Text]).TrimStart(new[] { '*' });
                        if (extension.EndsWith("*"))
                        {
                            extension = string.Empty; // Wild Card is specified
                        }
                    }

                    if (!string.IsNullOrEmpty(extension))
                    {
                        newFileName = newFileName  + "." + extension.TrimStart(new[] { '.' });
                    }
                }
            }
            catch (Exception)
            {
                /*Eat the Filter Index Out Of Bounds Exception*/
            }

            // Keeps only the last segment, so "docs/a.txt" becomes "a.txt". The caller always
            // joins the result to the selected folder.
            newFileName = Path.GetFileName(newFileName);
            edFileName.Text = newFileName;
            return newFileName;
        }

        /// <summary>
        /// Gets the Url of the selected file.
        /// </summary>
        private Uri GetSelectedFileUrl()
        {
            // In open mode the URL comes from the list selection. The text box is only checked for
            // being non-empty.
            if (FileDialogStyle == FileDialogType.OpenDialog)
            {
                return !string.IsNullOrEmpty(edFileName.Text) ? new Uri(this.lvFiles.SelectedFile.GetAbsUrl()) : null;
            }

            Uri selectedUrl;
            string selectedName = this.SetFileName(this.edFileName.Text);
            if (!Uri.TryCreate(selectedName, UriKind.Absolute, out selectedUrl))
            {
                if (this.tvWss.SelectedFolder == null)
                {
                    // Null here makes the OK handler show the invalid-selection message and keep
                    // the dialog open.
                    return null;
                }

                if (!Path.IsPathRooted(selectedName))
                {
                    selectedName = "/" + selectedName;
                }

                Uri.TryCreate(this.tvWss.SelectedFolder.AbsoluteUri + selectedName, UriKind.Absolute, out selectedUrl);
            }

            return selectedUrl;
        }

        private List<string> GetSelectedFiles()
        {
            return this.lvFiles.SelectedFiles.Select(spfile => Uri.UnescapeDataString(spfile.GetAbsUrl())).ToList();
        }

        #endregion

        #region Buttons interactivity

        private void AddNewFolderNode(TreeNode treeNode)
        {
            const int FolderIndex = 2;
            TreeNode newFolderTreeNode = new TreeNode(Resources.NewFolderString, FolderIndex, FolderIndex);
            treeNode.Nodes.Add(newFolderTreeNode);
            treeNode.Expand();
            // Label editing is switched on only for this new node. CreateFolder switches it off
            // again.
            this.tvWss.LabelEdit = true;
            newFolderTreeNode.BeginEdit();
        }

        private void CreateFolder(TreeNode treeNode, string strFolderUrl, object parent)
        {
            if (this.SPService == null)
            {
                // With no service the placeholder stays and label editing remains enabled.
                return;
            }

            tvWss.LabelEdit = false;
            string result;
            try
            {
                Microsoft.SharePoint.Client.Folder newFolder;
                if (parent is Microsoft.SharePoint.Client.Folder)
                {
                    newFolder = SPService.DwsCreateFolder((Microsoft.SharePoint.Client.Folder)parent, strFolderUrl);
                }
                else if (parent is Microsoft.SharePoint.Client.List)
                {
                    newFolder = SPService.DwsCreateFolder((Microsoft.SharePoint.Client.List)parent, strFolderUrl);
                }
                else
                {
                    // Any other parent type returns silently, leaving the placeholder node in the
                    // tree.
                    return;
                }

                if (null == newFolder)
                {
                    // A null folder from the service is reported as a likely name clash.
                    result = "Verify the folder name is unique and try again";
                }
                else
                {
                    // The node now carries the created folder, so a later New Folder under it
                    // passes a Folder as the parent.
                    treeNode.Tag = newFolder;
                    treeNode.ToolTipText = newFolder.ServerRelativeUrl;
                    return;
                }
            }
            catch (Exception eerr)
            {
                result = eerr.Message;
            }

            // Every failure path ends here: the message is shown and the placeholder node is
            // removed.
            CommandBox.Show(this, result, "Error creating folder", "There was a problem creating the folder");
            tvWss.Nodes.Remove(treeNode);
        }

        #endregion
        
        #region Event handlers
        private void FileDialogLoadEventHandler(object sender, EventArgs e)
        {
            // Applied again at load so the controls match the style even if FileDialogStyle was
            // never set.
            this.UpdateDialogStyle();

            this.lvFiles.MultiSelect = this.MultiSelect;
            if (this.SPService != null)
            {
                this.addressBar.Text = this.SPService.ServerUrl;
            }

            this.SetFileName(this.fileName);
            Uri inidir;
            // Accepts relative or absolute paths. An unparsable value is ignored and the tree
            // keeps its default folder.
            if (!string.IsNullOrEmpty(this.initialDir) && Uri.TryCreate(this.initialDir, UriKind.RelativeOrAbsolute, out inidir))
            {
                this.tvWss.SelectedFolder = inidir;
            }
        }

        private void ConnectButtonClickEventHandler(object sender, EventArgs e)
        {
            this.ConnectTo(this.addressBar.Text);
        }

        private void OKButtonClickEventHandler(object sender, EventArgs e)
        {
            this.urlFileName = this.GetSelectedFileUrl();
            // FileNames is replaced with the list selection on every OK, even when the single URL
            // turns out null.
            this.FileNames = this.GetSelectedFiles();

            // The dialog closes only when a URL was resolved; otherwise the user stays in it to
            // correct the choice.
            if (null == this.urlFileName)
            {
                Errors.ReportMessage(Resources.InvalidFileSelectionString, Resources.InvalidFileSelectionTitleString, MessageBoxButtons.OK);
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void FilesListItemActivateEventHandler(object sender, EventArgs e)
        {
            // Activating a list item, by double-click or Enter, acts exactly like pressing OK.
            this.OKButtonClickEventHandler(sender, e);
        }

        private void CancelButtonClickEventHandler(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void WssTreeAfterSelectEventHandler(object sender, TreeViewEventArgs e)
        {
            this.lvFiles.SelectedFolder = this.tvWss.SelectedEntity;
            // New Folder is enabled only where the tree allows adding a folder.
            this.pbNewFolder.Enabled = this.tvWss.CanAddNewFolder;
        }

        private void FilterBoxSelectedIndexChangedEventHandler(object sender, EventArgs e)
        {
            this.FilterFiles(this.cbFilter.Text);
        }

        private void FilesListSelectedIndexChangedEventHandler(object sender, EventArgs e)
        {
            // Shows the server-relative path unescaped, e.g. "Shared%20Documents" as "Shared
            // Documents".
            this.edFileName.Text = System.Uri.UnescapeDataString(this.lvFiles.SelectedFile.ServerRelativeUrl);
            // The full path goes into the tooltip too, since it can be longer than the box shows.
            this.toolTip1.SetToolTip(this.edFileName, this.edFileName.Text);
        }

        private void NewFolderClickEventHandler(object sender, EventArgs e)
        {
            if (null == this.tvWss.SelectedNode)
            {
                return;
            }
            this.AddNewFolderNode(this.tvWss.SelectedNode);
        }

        private void WssTreeAfterLabelEditEventHandler(object sender, NodeLabelEditEventArgs e)
        {
            // A cancelled edit gives a null label, so the placeholder node is removed rather than
            // created on the server.
            if (string.IsNullOrEmpty(e.Label))
            {
                this.tvWss.Nodes.Remove(e.Node);
            }
            else
            {
                // The selected node is still the parent the placeholder was added under, so its
                // Tag is the Folder or List to create into.
                this.CreateFolder(e.Node, e.Label, this.tvWss.SelectedNode.Tag);
            }
        }

        #endregion

    }
}
