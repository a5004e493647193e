/*
 * Collects a title, a source document and a location for a new project and turns them into a .mpml
 * file named after the title, inside a folder named after the title. The title drives both the
 * location text and the file name through SetProjectFileName, which swaps a trailing previous
 * title in the location for the new one; the status bar mirrors the resulting path. Choosing or
 * typing a source file derives the title from the file name until the user types a title of their
 * own, and it refreshes the location choices. A store object built from the source file, when
 * present, supplies the default location, the folder picker and file creation; otherwise plain
 * Windows dialogs and directory creation are used. OK validates the fields and creates the file or
 * folder before closing with an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using DalsaBex.Meridian.WinApp.Properties;
using DalsaBex.IO;
using DalsaBex.IO.Store;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.WinApp.UI
{
	public class NewProjectDialog : ChildForm
	{
        // see http://msdn.microsoft.com/library/en-us/Vista/
        // http://msdn2.microsoft.com/en-us/library/system.io.directory_members.aspx
        private const string m_InvalidFileChars = "\\/:*\"<>|";
		/// <summary>
		/// Any one of these characters anywhere in a title makes ValidateTitle reject it; for
		/// example Q1/Q2 fails on the slash.
		/// </summary>
		public static char[] InvalidFileChars = m_InvalidFileChars.ToCharArray();
		/// <summary>
		/// Zero-based index: panel 1 is statusBarPanelFile, the second panel added to the status
		/// bar.
		/// </summary>
		private const int STATUS_PANEL_FILE_INDEX = 1;

		 // we get a list of valid paths from caller
	    private string[] m_straPaths;

		/// <summary>
		/// Current project title, set through Title and read by SetProjectFileName and pbOK_Click.
		/// </summary>
		private string m_strTitle;
		private string m_strFileName;
		/// <summary>
		/// Full path of the .mpml file, rebuilt by SetProjectFileName and pbOK_Click.
		/// </summary>
		private string m_strProjectFileName;

		/// <summary>
		/// While true, each change of the source file box replaces the title with one taken from
		/// the file name; edTitle_KeyUp turns it off once the title box holds text.
		/// </summary>
		private bool m_bAutoGenFileName = true;

		private System.Windows.Forms.TextBox edFile;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.Label txtFile;
		private System.Windows.Forms.Button pbFileBrowse;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel statusBarPanelText;
		private System.Windows.Forms.StatusBarPanel statusBarPanelFile;
		private System.Windows.Forms.ComboBox cbProjLocation;
        private System.Windows.Forms.TextBox edTitle;
		private System.Windows.Forms.Label txtTitle;
		private System.Windows.Forms.Label txtLocation;
		private System.Windows.Forms.Button pbHelp;
		private System.Windows.Forms.Button pbLocBrowse;
		private System.Windows.Forms.Button pbCancel;
		private System.Windows.Forms.Button pbOK;
		private System.Windows.Forms.ToolTip toolTips;

        /// <summary>
        /// Created from the first non-empty source file name and kept afterwards. When null,
        /// BrowseFolder and pbOK_Click fall back to the Windows folder dialog and plain directory
        /// creation.
        /// </summary>
        DalsaBex.IO.Store.Common m_store = null;

		private System.ComponentModel.IContainer components = null;

		public NewProjectDialog() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        public string Title
        {
            get { return m_strTitle; }

            set
            {
                if (m_strTitle == value)
                    return;

                string oldTitle = m_strTitle;
                // Storing the new title before SetProjectFileName lets it strip the old title from
                // the end of the location and append the new one.
                m_strTitle = value;
                SetProjectFileName(oldTitle);

                edTitle.Click -= new EventHandler(edTitle_TextChanged);
                edTitle.Text = m_strTitle;
                edTitle.Click += new EventHandler(edTitle_TextChanged);
            }
        }

        public string Path
        {
            get { return cbProjLocation.Text; }

            set { cbProjLocation.Text = value; }
        }

		/// <summary>
		/// Set before the dialog is shown to preset the source file; InitalizeData then locks the
		/// file box and takes the default location from the store. The getter returns the box text,
		/// which the user may have changed since.
		/// </summary>
		public string SourceFileName
		{
			get { return edFile.Text; }

			set 
			{ 
				m_strFileName = value;
                // Only the first non-empty name creates a store; later names reuse it.
                if (!String.IsNullOrEmpty(m_strFileName) && m_store == null)
                    m_store = new DalsaBex.IO.Store.Common(m_strFileName);

                edFile.Text = value; 
			}
		}

		public string ProjectFileName
		{
			get { return m_strProjectFileName; }
		}

		private string[] PathOptions
		{
			get { return m_straPaths; }

			set
			{
				// Replaces every entry of the location combo box with the given array; the combo
				// text itself is left alone.
				m_straPaths = value;
				cbProjLocation.Items.Clear();
				cbProjLocation.Items.AddRange(m_straPaths);
			}
		}

		/// <summary>
		/// Returns the title unchanged, null included, or throws ArgumentException with a message
		/// listing the forbidden characters; UpdateProjectTitle turns that message into an error
		/// icon.
		/// </summary>
		private static string ValidateTitle(string strTitle)
		{
			if (strTitle != null)
			{
                if (strTitle.LastIndexOfAny(InvalidFileChars) > -1)
					throw new ArgumentException( "Project title can not contain any of the following characters.\r\n" + m_InvalidFileChars, strTitle );
			}

			return strTitle;
		}

		protected void UpdateStatusBar()
		{
			// The shown path is shortened to the file panel's width, while the tooltip keeps the
			// full path.
			string s = PathCompact(ProjectFileName,
				statusBar.Panels[STATUS_PANEL_FILE_INDEX].Width);

			statusBar.Panels[STATUS_PANEL_FILE_INDEX].Text = s;
			statusBar.Panels[STATUS_PANEL_FILE_INDEX].ToolTipText = ProjectFileName;
		}

		/// <summary>
		/// MeasureText with ModifyString and PathEllipsis rewrites the string passed to it so it
		/// fits nWidth, replacing the middle of the path with an ellipsis. The measured size is
		/// discarded and only the rewritten copy is returned.
		/// </summary>
		protected string PathCompact(string strPath, int nWidth)
		{
			string sPath = String.Copy(strPath);

			SizeF sz = TextRenderer.MeasureText(sPath, this.Font, new Size(nWidth, 0), 
				TextFormatFlags.ModifyString | TextFormatFlags.PathEllipsis);

			return sPath;
		}

		/// <summary>
		/// Returns the file's title without its extension, e.g. Report.docx gives Report, and an
		/// empty string for an empty name. The store is created here when none exists.
		/// </summary>
		private string GetTitleFromFile(string strFileName)
		{
			if (String.IsNullOrEmpty(strFileName))
				return String.Empty;
							                
            if (m_store == null)
                m_store = new DalsaBex.IO.Store.Common(strFileName);

			string strTitleFile = m_store.GetFileTitle(strFileName);

			// remove file extension, because we use it for temporary project file
            string strExt = System.IO.Path.GetExtension(strTitleFile);
			if (strExt.Length > 0)
			{
				int nLen = strTitleFile.Length - strExt.Length;
				strTitleFile = strTitleFile.Substring(0, nLen);
			}

			return strTitleFile;
		}

		/// <summary>
		/// Called from the Load handler. When a source file was preset, the file box and its Browse
		/// button are locked, the store's default location is taken and the title is appended to
		/// it. Relies on m_store having been created by the SourceFileName setter.
		/// </summary>
		protected void InitalizeData()
		{
			if (!String.IsNullOrEmpty(m_strFileName))
			{
				edFile.ReadOnly = true;
				pbFileBrowse.Enabled = false;

				this.Path = m_store.GetNewProjectPath();
				SetProjectFileName(null);
			}

			// select ProjectTitle
			edTitle.Focus();
		}

		protected bool ValidateData()
		{
			// Starts from the title box's error state and only ever lowers the result, so every
			// failing field gets its own error icon in one pass.
			bool bValid = false;

			// validate Title field
            bValid = errorProvider.GetError(edTitle).Length == 0;

            // validate Path field
            try
			{
                // An empty location sets an error but does not stop the source file checks.
                if (String.IsNullOrEmpty(this.Path))
                {
                    bValid = false;
                    errorProvider.SetError(cbProjLocation, Properties.Resources.InvalidDirErrorString);
                }

                // Text that is not an absolute URI, such as a bare file name, throws
                // UriFormatException and is reported as file not found. A URI that is not a file,
                // such as an http address, skips the existence checks.
                Uri uriFile = new Uri(edFile.Text);
                if (uriFile.IsFile)
                {
                    // validate file name
                    if (!File.Exists(edFile.Text))
                    {
                        bValid = false;
                        errorProvider.SetError(edFile, Properties.Resources.FileNotFoundErrString);
                    }
                    else
                    {
                        // check if the project file already exists
                        string strProjectFileName = ProjectFileName;
                        // An existing project file fails validation instead of being overwritten,
                        // with the error shown on the source file box.
                        if (File.Exists(strProjectFileName))
                        {
                            bValid = false;
                            errorProvider.SetError(edFile, Properties.Resources.FileExistsErrString);
                        }
                    }
                }
			}
            catch (UriFormatException)
            {
                bValid = false;
                errorProvider.SetError(edFile, Properties.Resources.FileNotFoundErrString);
            }

			return bValid;
		}

		/// <summary>
		/// Trial licenses are sent to BrowseFileRestricted. Otherwise the filter comes from Word's
		/// Open dialog when a document is active, or from the project's document type filter.
		/// </summary>
		protected void BrowseFile()
		{
            // trial licenses may only browse the samples folder
            if (Program.License.IsTrial)
            {
                BrowseFileRestricted();
                return;
            }

			OpenFileDialog dlg = new OpenFileDialog();

            // set the document filter for potential native import of local formats
			String strFilter = string.Empty;
			if (Program.UI.ActiveDocument != null)
			{
                Word.Application app = Program.UI.ActiveDocument.Application;
                Microsoft.Office.Core.FileDialog fd = app.get_FileDialog(Microsoft.Office.Core.MsoFileDialogType.msoFileDialogOpen);
                foreach (Microsoft.Office.Core.FileDialogFilter filter in fd.Filters)
                {
                    string strFilterExtensionFormatted = filter.Extensions.Replace(',', ';');
                    // Each Word filter becomes a description and pattern pair with commas turned
                    // into semicolons. For example, Documents with *.doc,*.docx becomes Documents
                    // (*.doc;*.docx)|*.doc;*.docx| and the trailing bar is trimmed after the loop.
                    strFilter += String.Format("{0} ({1})|{1}|", filter.Description, strFilterExtensionFormatted);
                }
                strFilter = strFilter.TrimEnd('|');

				// Word's selected filter index carries over, so the same type is preselected.
				dlg.FilterIndex = fd.FilterIndex;
			}
			else
			{
				strFilter = Logic.Project.DocumentTypeFilter;
			}

			dlg.Filter = strFilter;
			dlg.Title = Properties.Resources.SelectProjectFileString;
			
			// setup the initial directories from the last opened ones
			dlg.InitialDirectory = Settings.Default.LastOpenedFileDir;
            // A missing or deleted last directory falls back to the user's documents folder.
            if (String.IsNullOrEmpty(dlg.InitialDirectory) || !Directory.Exists(dlg.InitialDirectory))
                dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// Setting the text fires edFile_TextChanged, which may replace the title before
				// the location list is refreshed.
				edFile.Text = dlg.FileName;

				PathOptions = GetProjLocations(edFile.Text);

				Settings.Default.LastOpenedFileDir = System.IO.Path.GetDirectoryName(dlg.FileName);
			}
		}

        /// <summary>
        /// Same filter and result handling as BrowseFile, but it uses SimpleFileDialog with the
        /// trial caption, starting in DalsaBex\Samples under the user's documents folder.
        /// </summary>
        protected void BrowseFileRestricted()
        {
            SimpleFileDialog dlg = new SimpleFileDialog();

            // set the document filter for potential native import of local formats
            String strFilter = string.Empty;
            if (Program.UI.ActiveDocument != null)
            {
                Word.Application app = Program.UI.ActiveDocument.Application;
                Microsoft.Office.Core.FileDialog fd = app.get_FileDialog(Microsoft.Office.Core.MsoFileDialogType.msoFileDialogOpen);
                foreach (Microsoft.Office.Core.FileDialogFilter filter in fd.Filters)
                {
                    string strFilterExtensionFormatted = filter.Extensions.Replace(',', ';');
                    strFilter += String.Format("{0} ({1})|{1}|", filter.Description, strFilterExtensionFormatted);
                }
                strFilter = strFilter.TrimEnd('|');

                dlg.FilterIndex = fd.FilterIndex;
            }
            else
            {
                strFilter = Logic.Project.DocumentTypeFilter;
            }

            dlg.Filter = strFilter;
            dlg.Title = Properties.Resources.TrialLimitFolderString;

            // setup the initial directories to the trial template folder
            dlg.InitialDirectory = IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "DalsaBex\\Samples");


            if (dlg.ShowDialog() == DialogResult.OK)
            {
                edFile.Text = dlg.FileName;

                PathOptions = GetProjLocations(edFile.Text);

                Settings.Default.LastOpenedFileDir = System.IO.Path.GetDirectoryName(dlg.FileName);
            }
        }

		/// <summary>
		/// Uses the store's folder picker when a store exists, seeded with the current location or
		/// the store's project path and the location history; otherwise it uses the standard folder
		/// browser.
		/// </summary>
		protected void BrowseFolder()
		{
            if (m_store != null)
            {
                FolderDialogArgs args = new FolderDialogArgs();
                args.Caption = Properties.Resources.ProjectFolderPromptString;
                args.FolderName = String.IsNullOrEmpty(cbProjLocation.Text) ? m_store.ProjectPath : cbProjLocation.Text;
                args.LocationHistory = Program.FileLocationHistory.TheHistory;
                // The address line is offered only while the source file box is editable, that is,
                // when no source file was preset.
                args.ShowAddress = !edFile.ReadOnly;

                if (m_store.SelectFolder(ref args) == DialogResult.OK)
                    cbProjLocation.Text = args.FolderName;
            }
            else
            {
                // very basic CommonDialog - will not display any history and allows plaing folder selection - no address line selection
                FolderBrowserDialog dlg = new FolderBrowserDialog();

                dlg.Description = Properties.Resources.ProjectFolderPromptString;
                dlg.SelectedPath = cbProjLocation.Text;
                dlg.ShowNewFolderButton = true;

                if (dlg.ShowDialog(this) == DialogResult.OK)
                    cbProjLocation.Text = dlg.SelectedPath;
            }

            // A folder that is already named as the title keeps it; otherwise the current title
            // gets appended to the newly chosen folder.
            SetProjectFileName(!String.IsNullOrEmpty(m_strTitle) && System.IO.Path.GetFileName(cbProjLocation.Text) == m_strTitle ? m_strTitle : null);
		}

        /// <summary>
        /// Builds the location choices in a fixed order: the configured projects folder, then the
        /// source file's folder, then each subfolder of it. An empty file name or folder yields
        /// only the first entry.
        /// </summary>
        protected string[] GetProjLocations(string strFileName)
        {
            string strFileDir;
            List<string> listPaths = new List<string>();

            // first insert the default project command directory
            listPaths.Add(Settings.Default.General.ProjectsDir);

            // add the document path if available
            if (String.IsNullOrEmpty(strFileName))
                return listPaths.ToArray();

            strFileDir = DalsaBex.IO.Path.GetDirectoryName(strFileName);
            if (String.IsNullOrEmpty(strFileDir))
                return listPaths.ToArray();

            listPaths.Add(strFileDir);

            try
            {
                // URL folders are not listed. If listing throws, the returned list keeps its first
                // two entries.
                if (!DalsaBex.IO.Path.IsUrl(listPaths[1]))
                {
                    string[] dirs = Directory.GetDirectories(listPaths[1]);
                    if (dirs != null)
                    {
                        for (int i = 0; i < dirs.Length; i++)
                            listPaths.Add(dirs[i]);
                    }
                }
            }
            catch (ArgumentException)
            {
                // handle exception for GetDirectories call, because GetDirectoryName/GetPathRoot doesn't work
                System.Reflection.MethodBase Method = System.Reflection.MethodBase.GetCurrentMethod();
            }
              catch 
            {
            }

            return listPaths.ToArray();
        }

		/// <summary>
		/// A valid title is stored through Title and clears the error icon. An invalid one leaves
		/// the stored title unchanged and shows the message on the title box.
		/// </summary>
		private void UpdateProjectTitle(string title)
		{
			try
			{
				this.Title = ValidateTitle(title);
				errorProvider.SetError(edTitle, String.Empty);
			}
			catch (ArgumentException ex)
			{
				errorProvider.SetError(edTitle, ex.Message);
			}
		}

		private void SetProjectFileName(string strPrevTitle)
		{
			// With no previous title, the title is joined onto whatever the location holds, so
			// C:\Proj with title New ends in a New folder below C:\Proj.
			if (String.IsNullOrEmpty(strPrevTitle))
				cbProjLocation.Text = IO.Path.Combine(cbProjLocation.Text, m_strTitle);
			else if (cbProjLocation.Text.EndsWith(strPrevTitle))
			{
				// With previous title Old and a location ending in Old, that suffix is cut off and
				// New is joined on, so C:\Proj\Old becomes the New folder under C:\Proj. A
				// location not ending in the old title is left as it is.
				cbProjLocation.Text = cbProjLocation.Text.Substring(0, cbProjLocation.Text.Length - strPrevTitle.Length);
				cbProjLocation.Text = IO.Path.Combine(cbProjLocation.Text, m_strTitle);
			}

			// Keep document name same as project name and put the *.mpml to the project folder
			string strFileName = System.IO.Path.ChangeExtension(m_strTitle, "mpml");
			// Uses the location just rewritten, so title New gives New.mpml inside the New folder.
			strFileName = IO.Path.Combine(this.Path, strFileName);

			m_strProjectFileName = strFileName;
            this.UpdateStatusBar();
		}
    
		#region Event Handlers
		private void NewProjectDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// save the user input on close, even if we have canceled
			m_strTitle = edTitle.Text;
		}

		private void ProjectTitle_Load(object sender, EventArgs e)
		{
			InitalizeData();
		}

		private void edTitle_TextChanged(object sender, EventArgs e)
		{
			UpdateProjectTitle(edTitle.Text);
		}

		private void pbOK_Click(object sender, EventArgs e)
		{
            Exception outEx = null;

            if (!String.IsNullOrEmpty(m_strTitle))
            {
                // Rebuilt from the current location, which the user may have typed over, before
                // validation checks whether it exists.
                m_strProjectFileName = IO.Path.Combine(this.Path, System.IO.Path.ChangeExtension(m_strTitle, "mpml"));
                this.UpdateStatusBar();
            }

            if (ValidateData())
            {
                // make the directory if doesn't exist
                try
                {
                    if (m_store != null)
                    {
                        XmlNode defaultNode;
                        // With a store, the store creates the project file; without one, only the
                        // file's folder is created here.
                        m_store.CreateFile(ProjectFileName, out defaultNode);
                    }
                    else
                        Directory.CreateDirectory(System.IO.Path.GetDirectoryName(ProjectFileName));

                    errorProvider.SetError(cbProjLocation, String.Empty);
                    // Setting DialogResult before Close is what ShowDialog returns to the caller.
                    DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                catch (DirectoryNotFoundException ex1)
                {
                    outEx = ex1;
                }
                catch (PathTooLongException ex2)
                {
                    outEx = ex2;
                }
                catch (ArgumentNullException ex3)
                {
                    outEx = ex3;
                }
                catch (UnauthorizedAccessException ex4)
                {
                    outEx = ex4;
                }

                // Only the four caught exception types reach this message; any other exception
                // propagates out of the click handler.
                errorProvider.SetError(cbProjLocation, Properties.Resources.InvalidDirErrorString + "\r\n" + outEx.Message);
                cbProjLocation.Select();
            }
		}

		private void pbBrowse_Click(object sender, EventArgs e)
		{
			BrowseFolder();
		}

		private void edFile_TextChanged(object sender, EventArgs e)
		{
			// update the ProjectTitle and FileName on FileName change
			if (m_bAutoGenFileName)
			{
                // An empty source text gives an empty title.
                string strTitle = GetTitleFromFile(edFile.Text);
				this.Title = strTitle;
			}
		}

		private void pbFileBrowse_Click(object sender, EventArgs e)
		{
			BrowseFile();
		}

		/// <summary>
		/// Shared by the title and file boxes. It never sets e.Cancel, so focus always moves on and
		/// errors show only as icons.
		/// </summary>
		private void edBox_Validating(object sender, CancelEventArgs e)
		{
			Control c = (Control)sender;

			// validate on empty textbox
			if (c.Text.Length == 0)
			{
				// The message is prefixed with the control's Name, e.g. edFile.
				errorProvider.SetError(c, c.Name + Properties.Resources.EmptyErrString);
			}
			else if (c == edTitle)
			{
				UpdateProjectTitle(c.Text);
			}
			else
			{
				errorProvider.SetError(c, String.Empty);
			}
		}

		private void pbHelp_Click(object sender, EventArgs e)
		{
			this.OnHelpRequested(new HelpEventArgs(Cursor.Position));
		}

		private void edFile_Leave(object sender, System.EventArgs e)
		{
			// Leaving the file box refreshes the location list from whatever was typed.
			PathOptions = GetProjLocations(edFile.Text);
		}

		private void edTitle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
	
		private void edTitle_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Typing any title stops source file changes from overwriting it; clearing the box
			// hands the title back to the file name.
			m_bAutoGenFileName = edTitle.Text == null || edTitle.Text.Length == 0;
		}
		#endregion

        private void cbProjLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a listed location appends the current title to it.
            SetProjectFileName(null);
        }

        private void edFile_DragOver(object sender, DragEventArgs e)
        {
            // Accepts any drag so a file can be dropped onto the box.
            e.Effect = DragDropEffects.All;
        }

        private void edFile_DragDrop(object sender, DragEventArgs e)
        {
            object datafmt = e.Data.GetData(DataFormats.FileDrop);
            String[] files = datafmt as String[];
            // Only the first dropped file is used, and assigning the text runs the same title
            // update as typing.
            if (files != null && files.Length > 0)
                edFile.Text = String.Format("{0}", files[0]);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which holds the tool tips and the error provider.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewProjectDialog));
			this.edFile = new System.Windows.Forms.TextBox();
			this.txtFile = new System.Windows.Forms.Label();
			this.pbFileBrowse = new System.Windows.Forms.Button();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarPanelText = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelFile = new System.Windows.Forms.StatusBarPanel();
			this.cbProjLocation = new System.Windows.Forms.ComboBox();
			this.edTitle = new System.Windows.Forms.TextBox();
			this.toolTips = new System.Windows.Forms.ToolTip(this.components);
			this.txtTitle = new System.Windows.Forms.Label();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.txtLocation = new System.Windows.Forms.Label();
			this.pbHelp = new System.Windows.Forms.Button();
			this.pbLocBrowse = new System.Windows.Forms.Button();
			this.pbCancel = new System.Windows.Forms.Button();
			this.pbOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// edFile
			// 
			this.edFile.AllowDrop = true;
			this.edFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.errorProvider.SetIconAlignment(this.edFile, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.edFile.Location = new System.Drawing.Point(16, 76);
			this.edFile.Name = "edFile";
			this.edFile.Size = new System.Drawing.Size(382, 20);
			this.edFile.TabIndex = 30;
			this.edFile.Text = "Source File";
			this.edFile.TextChanged += new System.EventHandler(this.edFile_TextChanged);
			this.edFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.edFile_DragDrop);
			this.edFile.DragOver += new System.Windows.Forms.DragEventHandler(this.edFile_DragOver);
			this.edFile.Leave += new System.EventHandler(this.edFile_Leave);
			this.edFile.Validating += new System.ComponentModel.CancelEventHandler(this.edBox_Validating);
			// 
			// txtFile
			// 
			this.txtFile.AutoSize = true;
			this.txtFile.Location = new System.Drawing.Point(12, 60);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new System.Drawing.Size(63, 13);
			this.txtFile.TabIndex = 39;
			this.txtFile.Text = "Source File:";
			// 
			// pbFileBrowse
			// 
			this.pbFileBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbFileBrowse.Location = new System.Drawing.Point(404, 73);
			this.pbFileBrowse.Name = "pbFileBrowse";
			this.pbFileBrowse.Size = new System.Drawing.Size(72, 23);
			this.pbFileBrowse.TabIndex = 31;
			this.pbFileBrowse.Text = "Browse...";
			this.pbFileBrowse.Click += new System.EventHandler(this.pbFileBrowse_Click);
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 186);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.statusBarPanelText,
				this.statusBarPanelFile});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(488, 24);
			this.statusBar.SizingGrip = false;
			this.statusBar.TabIndex = 38;
			this.statusBar.Text = "New Project File:";
			// 
			// statusBarPanelText
			// 
			this.statusBarPanelText.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanelText.Name = "statusBarPanelText";
			this.statusBarPanelText.Text = "New Project File:";
			// 
			// statusBarPanelFile
			// 
			this.statusBarPanelFile.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanelFile.Name = "statusBarPanelFile";
			this.statusBarPanelFile.Text = "Path to Project File";
			this.statusBarPanelFile.Width = 388;
			// 
			// cbProjLocation
			// 
			this.cbProjLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.errorProvider.SetIconAlignment(this.cbProjLocation, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.cbProjLocation.Location = new System.Drawing.Point(15, 121);
			this.cbProjLocation.Name = "cbProjLocation";
			this.cbProjLocation.Size = new System.Drawing.Size(383, 21);
			this.cbProjLocation.TabIndex = 32;
			this.cbProjLocation.Text = "Project Location";
			this.cbProjLocation.SelectedIndexChanged += new System.EventHandler(this.cbProjLocation_SelectedIndexChanged);
			// 
			// edTitle
			// 
			this.errorProvider.SetIconAlignment(this.edTitle, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.edTitle.Location = new System.Drawing.Point(15, 25);
			this.edTitle.Name = "edTitle";
			this.edTitle.Size = new System.Drawing.Size(185, 20);
			this.edTitle.TabIndex = 28;
			this.edTitle.TextChanged += new System.EventHandler(this.edTitle_TextChanged);
			this.edTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edTitle_KeyDown);
			this.edTitle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edTitle_KeyUp);
			this.edTitle.Validating += new System.ComponentModel.CancelEventHandler(this.edBox_Validating);
			// 
			// txtTitle
			// 
			this.txtTitle.AutoSize = true;
			this.txtTitle.Location = new System.Drawing.Point(12, 9);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(30, 13);
			this.txtTitle.TabIndex = 40;
			this.txtTitle.Text = "Title:";
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// txtLocation
			// 
			this.txtLocation.AutoSize = true;
			this.txtLocation.Location = new System.Drawing.Point(12, 105);
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Size = new System.Drawing.Size(87, 13);
			this.txtLocation.TabIndex = 37;
			this.txtLocation.Text = "Project Location:";
			// 
			// pbHelp
			// 
			this.pbHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pbHelp.Location = new System.Drawing.Point(12, 157);
			this.pbHelp.Name = "pbHelp";
			this.pbHelp.Size = new System.Drawing.Size(72, 23);
			this.pbHelp.TabIndex = 36;
			this.pbHelp.Text = "&Help";
			this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
			// 
			// pbLocBrowse
			// 
			this.pbLocBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbLocBrowse.Location = new System.Drawing.Point(404, 119);
			this.pbLocBrowse.Name = "pbLocBrowse";
			this.pbLocBrowse.Size = new System.Drawing.Size(72, 23);
			this.pbLocBrowse.TabIndex = 33;
			this.pbLocBrowse.Text = "Browse...";
			this.pbLocBrowse.Click += new System.EventHandler(this.pbBrowse_Click);
			// 
			// pbCancel
			// 
			this.pbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.pbCancel.Location = new System.Drawing.Point(326, 157);
			this.pbCancel.Name = "pbCancel";
			this.pbCancel.Size = new System.Drawing.Size(72, 23);
			this.pbCancel.TabIndex = 35;
			this.pbCancel.Text = "&Cancel";
			// 
			// pbOK
			// 
			this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbOK.Location = new System.Drawing.Point(404, 157);
			this.pbOK.Name = "pbOK";
			this.pbOK.Size = new System.Drawing.Size(72, 23);
			this.pbOK.TabIndex = 34;
			this.pbOK.Text = "&OK";
			this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
			// 
			// NewProjectDialog
			// 
			this.AcceptButton = this.pbOK;
			this.CancelButton = this.pbCancel;
			this.ClientSize = new System.Drawing.Size(488, 210);
			this.Controls.Add(this.edFile);
			this.Controls.Add(this.txtFile);
			this.Controls.Add(this.pbFileBrowse);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.cbProjLocation);
			this.Controls.Add(this.edTitle);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.txtLocation);
			this.Controls.Add(this.pbHelp);
			this.Controls.Add(this.pbLocBrowse);
			this.Controls.Add(this.pbCancel);
			this.Controls.Add(this.pbOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "NewProjectDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New Project";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewProjectDialog_FormClosing);
			this.Load += new System.EventHandler(this.ProjectTitle_Load);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
    }
}
