using System.Xml;
using System.Collections.Specialized;
using System;
using System.IO;
using System.Windows.Forms;
using DalsaBex.IO.Store.Properties;

namespace DalsaBex.IO.Store
{
    /// <summary>Implements the IStore interface for storage on network folders.</summary>
    public class Network : IStore
    {
        /// <summary>
        /// Null until ProjectPath receives a non-empty value. The ProjectPath getter, GetFileUrl
        /// and GetTitle all dereference it.
        /// </summary>
        private DirectoryInfo m_diProjPath;
        /// <summary>
        /// Owner window handed to every file and folder dialog of this store.
        /// </summary>
        private Form m_frmParent;

        /// <summary>Raised when the server URL of the store changes.</summary>
        public event EventHandler ServerUrlChangedEvent;

        /// <summary>Initializes an instance of the Network class to interface with specific network file store at the given project path.</summary>
        /// <param name="strProjectPath">The network project path where files will be stored.</param>
        public Network(string strProjectPath)
        {
            // Initialize the project path
            this.ProjectPath = strProjectPath;
        }

        /// <summary>Determines whether the given path points to a potential network file server.</summary>
        /// <param name="strServerURL">The project path to be evaluated.</param>
        /// <returns>Returns true if the path does not define a HTTP URL; otherwise false.</returns>
        public static bool IsSupported(string strServerURL)
        {
            // Here Path is the project's own Path class, not System.IO.Path. Anything that is not
            // an HTTP URL, local paths included, counts as a network store.
            return !Path.IsUrl(strServerURL);
        }
        #region IStore Implementation
        /// <summary>Returns and sets the project path of the network application and its ProjectFile access functions.</summary>
		public string ProjectPath
        {
            get
            {
                return m_diProjPath.FullName;
            }
            set
            {
                // Null or empty keeps the previous folder, and on a new instance the field stays
                // null. A path that is not an existing folder is taken as a file path, so
                // C:\proj\a.xml gives C:\proj even if that folder does not exist.
                if (string.IsNullOrEmpty(value))
                    return;

                // A folder is taken as it is; a file path gives its folder.
                m_diProjPath = new DirectoryInfo(Directory.Exists(value) ? value : System.IO.Path.GetDirectoryName(value));
            }
        }
        /// <summary>Returns the root library path of the project.</summary>
        public Uri ProjectLibrary
        {
            get
            {
                // Uses the project's Path helper on the folder path, not System.IO.Path.
                return new Uri(Path.GetDirectoryName(this.ProjectPath));
            }
        }
        /// <summary>Returns and sets the parent of the Windows user interface that should be owner of the dialogs to authenticate and select files for the given provider..</summary>
		public Form Parent
        {
            get
            {
                return m_frmParent;
            }
            set
            {
                m_frmParent = value;
            }
        }
        /// <summary>Creates an empty file at the given store with the given file name.</summary>
		/// <param name="strFileName">File name of the file to create at the store.</param>
		/// <param name="xmlFileInfo">A return value which provides information that needs to be store in a seperate file.</param>
		/// <remarks>This function uses the xmlFileInfo parameter to provide additional meta information on the store information for the given file. This will be stored as part of the file access information, if a project is saved.</remarks>
		/// <returns>Return the original file name.</returns>
		public string CreateFile(string strFileName, out XmlNode xmlFileInfo)
        {
            // Create the root directory, if we can.  Not checking any status on the directory object and can fail.
            try
            {
                // Creates the file's folder up front and swallows any failure. The file itself is
                // not created here.
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(strFileName));
            }
            catch
            {
            }
            // Plain folders need no extra file meta information.
            xmlFileInfo = null;
			return strFileName;
        }
        /// <summary>Shows the save file dialog.</summary>
		/// <param name="param">The parameters for the save file dialog, including the initial values.</param>
		/// <returns>Returns the dialog result value of the save file dialog.</returns>
		public DialogResult ShowSaveFileDialog(ref FileDialogArgs param)
        {
            // Use the standard SaveFileDialog
            SaveFileDialog dlg = new SaveFileDialog();

			// Set properties based on parameter
			dlg.DefaultExt = param.DefaultExt;
            dlg.FileName = param.FileName;
            dlg.Filter = param.Filter;
            dlg.FilterIndex = param.FilterIndex;
			dlg.InitialDirectory = param.InitialDirectory;
			dlg.RestoreDirectory = param.RestoreDirectory;
			dlg.ShowHelp = param.ShowHelp;
			dlg.Title = param.Title;
			dlg.OverwritePrompt = param.OverwritePrompt;

            // Show the dialog and update all properties that might have been changed
			DialogResult nResult = dlg.ShowDialog(this.Parent);
			// The chosen name and filter index are written back only on OK. On cancel, param keeps
			// the caller's values.
			if(nResult == DialogResult.OK)
			{
				param.FileName = dlg.FileName;
				param.FilterIndex = dlg.FilterIndex;
			}
            return nResult;
        }

        /// <summary>Shows the open file dialog.</summary>
		/// <param name="param">The parameters for the open file dialog, including the initial values.</param>
		/// <returns>Returns the dialog result value of the open file dialog.</returns>
		public DialogResult ShowOpenFileDialog(ref FileDialogArgs param)
        {
			// Use the standard OpenFileDialog
			OpenFileDialog dlg = new OpenFileDialog();

			// Set properties based on parameter
			dlg.DefaultExt = param.DefaultExt;
			dlg.FileName = param.FileName;
			dlg.Filter = param.Filter;
			dlg.FilterIndex = param.FilterIndex;
			dlg.InitialDirectory = param.InitialDirectory;
			dlg.RestoreDirectory = param.RestoreDirectory;
			dlg.ShowHelp = param.ShowHelp;
			dlg.Title = param.Title;
			dlg.Multiselect = param.MultiSelect;

			// Show the dialog and update all properties that might have been changed
			DialogResult nResult = dlg.ShowDialog(this.Parent);
			// FileNames is updated as well, so multi-select callers read the whole selection from
			// param.
			if(nResult == DialogResult.OK)
			{
				param.FileName = dlg.FileName;
				param.FilterIndex = dlg.FilterIndex;
				param.FileNames = dlg.FileNames;
			}
            return nResult;
        }
        /// <summary>Shows a folder selection dialog to allow the user to select a folder from the server or local drive for a given file store provider.</summary>
        /// <param name="args">The FolderDialogArgs structure defining parameters of the folder selection dialog.</param>
        /// <returns>Returns the DialogResult returned from the folder selection dialog.</returns>
        public DialogResult SelectFolder(ref FolderDialogArgs args)
		{
            // Use the standard FolderBrowserDialog
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = args.Caption;
            dlg.SelectedPath = args.FolderName;

            // Show the dialog and update all properties that might have been changed
            DialogResult nResult = dlg.ShowDialog(this.Parent);
            // Unlike the file dialogs, any result other than Cancel copies the selected path back.
            if (nResult != DialogResult.Cancel)
            {
                args.FolderName = dlg.SelectedPath;
            }
            return nResult;
        }

        /// <summary>Determines whether the given file is currently locked in one or the other way.</summary>
		/// <param name="strFileName">File name of the file to be checked for lock status.</param>
		/// <returns>Returns true if the given file is checked out, locked, or otherwise read-only; otherwise false.</returns>
		public bool IsCheckedOut(string strFileName)
        {
            // A plain folder has no check-out, so a read-only file is reported as checked out.
            return Common.IsReadOnly(strFileName);
        }

        /// <summary>Returns the name of the user that the given file is currently checked out to.</summary>
		/// <param name="strFileName">File name of the file to be checked for current holder.</param>
		/// <returns>Returns the user name without domain name for the user holding the file checked out.</returns>
		public string CheckedOutTo(string strFileName)
        {
            // No lock holder is tracked for plain folders.
            return string.Empty;
        }

        /// <summary>Checkes out the given file, returns a local file that might not be the same as the given file, if the file store requires checkin/checkout.</summary>
		/// <param name="strFileName">File name of the file to be checked out.</param>
		/// <param name="xmlFileInfo">A XmlElement for the File node, which provides file store specific file access information.</param>
		/// <returns>Returns a stable local file name of the given file for read/write access. In some cases this file read/write path might not be the same as the given file name.</returns>
		public string CheckOut(string strFileName, ref XmlNode xmlFileInfo)
        {
            // Nothing to do here
            xmlFileInfo = null;
			// Files are edited in place, so the store path is also the local working path.
			return strFileName;
        }

        /// <summary>Cancels the checkout for the file at the given file store, commonly used if checkout is cancelled or checked-in.</summary>
		/// <param name="strFileName">File name of the file to be canceled for checkout.</param>
		public void UndoCheckOut(string strFileName)
        {
            // Nothing to do here
        }

        /// <summary>Checks-in the given file at the given file store with the given file version comment.</summary>
		/// <param name="strFileName">File name of the file to check-in at the store.</param>
		public void CheckIn(string strFileName)
        {
            // Nothing to do here
        }

        /// <summary>Saves the file to the given file store with the local X12 file contents, file name and ProjectNode version tag.</summary>
		/// <param name="strFileName">File name of the file to save at the store.</param>
		/// <remarks>This function is commonly used to overwrite the network based file with the current content of the local file, making the network file a snapshot version of the local file.</remarks>
		public void Save(string strFileName)
        {
            // Nothing to do here
        }

        /// <summary>Uploads the given file information into the store if the file store requires an upload.</summary>
		/// <param name="files">Collection of file names specifying the list of files to be uploaded.</param>
		public void Save(StringCollection files)
        {
            // Nothing to do here
        }

        /// <summary>Deletes the given file in the file store.</summary>
		/// <param name="strFileName">File name of the file to be deleted at the store.</param>
		public void DeleteFile(string strFileName)
        {
            // A missing file in an existing folder is not an error for File.Delete.
            File.Delete(strFileName);
        }

        /// <summary>Returns the URL to the given file for open and save operations.</summary>
		/// <param name="strProjectFilePath">Project file name of the project file that is resolving.</param>
		/// <param name="strRelativeFilePath">Relative file path to the project that is currently resolving.</param>
		/// <returns>Returns a URL string referring to the given file path and project file.</returns>
		/// <remarks>This function is commonly called after a project file is loaded, to establish reference to the library files.</remarks>
		public string GetFileUrl(string strProjectFilePath, string strRelativeFilePath)
        {
            // A null or empty relative path is passed through as is.
            if (string.IsNullOrEmpty(strRelativeFilePath))
				return strRelativeFilePath;

            // Resolves against the current project folder, and strProjectFilePath plays no part.
            // With folder C:\proj, lib\a.xml gives C:\proj\lib\a.xml, while an absolute second
            // argument comes back unchanged.
            return System.IO.Path.Combine(m_diProjPath.FullName, strRelativeFilePath);
        }

        /// <summary>Returns the URL to the given file for open and save operations.</summary>
        /// <param name="strFileName">File name or URL to the file.</param>
        /// <param name="xmlFileInfo">A XmlElement for the File node, which provides file store specific file access information.</param>
        /// <returns>Returns a URL string referring to the given file path and project file.</returns>
        /// <remarks>This function is commonly called before a file is saved to establish a URL to identify the network file location of the file.</remarks>
        public string GetFileUrl(string strFileName, XmlNode xmlFileInfo)
        {
            return strFileName;
        }
        /// <summary>Closes the current session if logged on and cleans up.</summary>
        public void Close()
        {
        }
        /// <summary>Determines whether the given file exists in the network file store.</summary>
        /// <param name="strFileName">File name to determine existence for.</param>
        /// <returns>Returns false if the file does not exist within the store, true otherwise.</returns>
        public bool FileExists(string strFileName)
        {
            return File.Exists(strFileName);
        }


        /// <summary>Returns the title of a file from its network file store path or URL, used to resolve paths from a stored path to a title to display.</summary>
        /// <param name="strFileUrl">File URL or path to resolve file title from.</param>
        /// <returns>Returns a shortened title string from the given URL or path.</returns>
        public string GetFileTitle(string strFileUrl)
        {
            // Last path segment only, e.g. \\srv\share\a.xml gives a.xml.
            return System.IO.Path.GetFileName(strFileUrl);
        }

        /// <summary>Returns the title of the project folder, used to show the location.</summary>
        /// <returns>Returns the name of the project folder.</returns>
        public string GetTitle()
        {
            // The folder's own name, e.g. C:\work\proj gives proj.
            return m_diProjPath.Name;
        }

        /// <summary>Returns the folder a new project made from the project path is proposed in.</summary>
        /// <returns>Returns the project folder.</returns>
        public string GetNewProjectPath()
        {
            return ProjectPath;
        }
        #endregion

        /// <summary>Raises the ServerUrlChangedEvent.</summary>
        internal void OnServerUrlChanged()
        {
            if (ServerUrlChangedEvent != null)
                ServerUrlChangedEvent(this, new EventArgs());
        }
    }
}
