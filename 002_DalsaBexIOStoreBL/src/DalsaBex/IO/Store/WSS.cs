using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Threading;
using System.ComponentModel;
using System.Reflection;

using DalsaBex.Forms;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Forms.ProgressDialogs.WndProgress;
using DalsaBex.Web.SharePoint;
using DalsaBex.IO.Store.UI.WSS;

namespace DalsaBex.IO.Store
{
    /// <summary>
    /// IO class that supports interaction with a WSS site.
    /// </summary>
    public class WSS : ProcessingBase, IStore
    {
        /// <summary>
        /// Instance for accessing WSS page based interaction.
        /// </summary>
        SharePointService30 m_theWssService;
        /// <summary>
        /// Saves unhandled upload errors.
        /// </summary>
        private List<Exception> m_uploaderrors;

        /// <summary>
        /// Creates a store for the given project path.
        /// </summary>
        /// <param name="strProjectPath">Path to the project library.</param>
        public WSS(String strProjectPath)
        {
            ProjectPath = strProjectPath;
            m_uploaderrors = new List<Exception>();
        }

        #region properties
        /// <summary>
        /// Last path used.
        /// </summary>
        private UriBuilder m_uriProjPath;
        /// <summary>
        /// Url to the server.
        /// </summary>
        private String m_strServerUrl;
        /// <summary>
        /// Folder in which files are temp. downloaded
        /// and temp. generated but not yet saved.
        /// </summary>
        private DirectoryInfo m_diTempFolder;
        /// <summary>
        /// Parent window for dialogs.
        /// </summary>
        private Form m_frmParent = null;

        /// <summary>
        /// Set / get project path.
        /// </summary>
        public String ProjectPath
        {
            get
            {
                if (m_uriProjPath == null)
                    return null;

                // The URL is returned unescaped, so spaces and other escaped characters appear
                // literally.
                return Uri.UnescapeDataString(m_uriProjPath.Uri.ToString());
            }
            set
            {
                // A null or empty value is ignored, so the previous path, server, temp folder and
                // service all stay in effect.
                if (String.IsNullOrEmpty(value))
                    return;

                // These steps must run in this order. SetServerUrl reads m_uriProjPath,
                // SetTempFolder reads its host, and SetWssService needs ServerUrl to be set before
                // it can resolve the project site.
                m_uriProjPath = new UriBuilder(value);
                SetServerUrl();
                SetTempFolder();
                SetWssService(value);
            }
        }
        /// <summary>
        /// Server url.
        /// </summary>
        public String ServerUrl
        {
            get { return m_strServerUrl; }
        }
        /// <summary>
        /// Local subfolder for access to WSS resources.
        /// </summary>
        public String TempFileFolder
        {
            get { return m_diTempFolder.FullName; }
        }
        /// <summary>
        /// Parent window for dialogs.
        /// </summary>
        public Form Parent
        {
            get { return m_frmParent; }
            set { m_frmParent = value; }
        }
        /// <summary>
        /// Returns the project library.
        /// </summary>
        public Uri ProjectLibrary
        {
            get
            {
                return new Uri(Path.GetDirectoryName(ProjectPath));
            }
        }
        /// <summary>
        /// Uniform Resource Locator to the last used project site location.
        /// </summary>
        private UriBuilder m_uriProjSite;
        /// <summary>
        /// Returns the project site if a valid sharepoint server is used.
        /// In this case, <see cref="ProjectPath"/> returns the project libarry.
        /// </summary>
        public Uri ProjectSite
        {
            get
            {
                if (m_uriProjSite == null)
                    return null;
                return m_uriProjSite.Uri;
            }
        }
        /// <summary>
        /// Accesses the WSS backend.
        /// </summary>
        internal SharePointService30 WssService
        {
            get { return m_theWssService; }
        }
        #endregion properties

        #region events
        /// <summary>
        /// Event that is triggered whenever the server url changes.
        /// </summary>
        public event System.EventHandler ServerUrlChangedEvent;
        /// <summary>
        /// Throws the server url changed events.
        /// </summary>
        internal void OnServerUrlChanged()
        {
            if (ServerUrlChangedEvent != null)
                ServerUrlChangedEvent(this, new System.EventArgs());
        }
        #endregion events

        /// <summary>
        /// Checks if the feature is supported by this IO plugin.
        /// Only supported for WSS sites. Means local directories will
        /// return false, but urls pointing to WSS 2.0 or higher sites
        /// are supported.
        /// </summary>
        /// <param name="strServerURL">Url of the thing to test.</param>
        /// <returns>True if the storage provides support for the thing, else false.</returns>
        public static bool IsSupported(String strServerURL)
        {
            //Only supported for WSS sites. Means local directories will
            //return false, but urls pointing to WSS 2.0 or higher sites
            //are supported.
            return Path.IsUrl(strServerURL);
        }
        /// <summary>
        /// Publishes the project to WSS.
        /// </summary>
        /// <param name="files">Fully qualified names of the files contained in the project.</param>
        /// <param name="history">The save history.</param>
        /// <returns>True if publication succeeded.</returns>
        public Boolean PubishProject(ref String[] files, StringCollection history)
        {
            try
            {
                FolderDialogArgs args = new FolderDialogArgs();
                args.Caption = Properties.Resources.PublishCaptionString;
                args.LocationHistory = history;
                args.ShowAddress = true;
                if (DialogResult.Cancel == SelectFolder(ref args))
                    return false;

                //Set new project url.
                ProjectPath = args.FolderName;

                //Upload files...
                String strFileName, strSourcePath;
                Uri destPath;
                for (int i = 0; i < files.Length; i++)
                {
                    strSourcePath = files[i];
                    strFileName = System.IO.Path.GetFileName(strSourcePath);
                    destPath = new Uri(Path.Combine(args.FolderName, strFileName));

                    this.UploadFile(strSourcePath, destPath, true);

                    // Each entry of the caller's array is replaced with the unescaped store URL of
                    // its uploaded file.
                    files[i] = Uri.UnescapeDataString(destPath.ToString());
                    CheckIn(files[i]);
                }

                return true;
            }
            catch (Exception /*ex*/)
            {
                MethodBase mb = MethodInfo.GetCurrentMethod();
                return false;
            }
        }

        #region IIoPlugIn Members
        /// <summary>
        /// Creates a file within the project context.
        /// This does not change the files content, it
        /// creates the file entity.
        /// </summary>
        /// <param name="strFileName">Fully qualified name of the file to create.</param>
        /// <param name="xmlFileInfo">Saves storage specific information.</param>
        /// <returns>Fully qualified url to the file to create.</returns>
        public String CreateFile(String strFileName, out XmlNode xmlFileInfo)
        {
            xmlFileInfo = null;
            // No remote entity is created yet. Only the local working path is prepared, and its
            // folder is created.
            return this.ConvertPathToLocal(strFileName);
        }
        /// <summary>
        /// Open a save dialog window and returns the destionation the user selected.
        /// </summary>
        /// <param name="param">Current dialog parameter.</param>
        /// <returns>
        /// <see cref="DialogResult.OK"/> on user confirmation,
        /// <see cref="DialogResult.Cancel"/> on user cancel or
        /// <see cref="DialogResult.None"/> if some other thing happens.
        /// </returns>
        public DialogResult ShowSaveFileDialog(ref FileDialogArgs param)
        {
            DalsaBex.IO.Store.UI.WSS.FileDialog dlg = new DalsaBex.IO.Store.UI.WSS.FileDialog();
            dlg.FileDialogStyle = DalsaBex.IO.Store.UI.WSS.FileDialog.FileDialogType.SaveDialog;
            dlg.DefaultExt = param.DefaultExt;
            dlg.FileName = param.FileName;
            dlg.Filter = param.Filter;
            dlg.FilterIndex = param.FilterIndex;
            dlg.InitialDirectory = param.InitialDirectory;
            dlg.RestoreDirectory = param.RestoreDirectory;
            dlg.ShowHelp = param.ShowHelp;
            dlg.Title = param.Title;
            dlg.OverwritePrompt = param.OverwritePrompt;
            dlg.WssStore = this;
            DialogResult dr = dlg.ShowDialog(Parent);
            if (DialogResult.OK == dr)
            {
                param.FileName = dlg.FileName;
                param.FilterIndex = dlg.FilterIndex;
            }
            return dr;
        }
        /// <summary>
        /// Open a save dialog window and returns the destionation the user selected.
        /// </summary>
        /// <param name="param">Current dialog parameter.</param>
        /// <returns>
        /// <see cref="DialogResult.OK"/> on user confirmation,
        /// <see cref="DialogResult.Cancel"/> on user cancel or
        /// <see cref="DialogResult.None"/> if some other thing happens.
        /// </returns>
        public DialogResult ShowOpenFileDialog(ref FileDialogArgs param)
        {
            DalsaBex.IO.Store.UI.WSS.FileDialog dlg = new DalsaBex.IO.Store.UI.WSS.FileDialog();
            dlg.FileDialogStyle = DalsaBex.IO.Store.UI.WSS.FileDialog.FileDialogType.OpenDialog;
            dlg.Filter = param.Filter;
            dlg.FilterIndex = param.FilterIndex;
            dlg.InitialDirectory = param.InitialDirectory;
            dlg.RestoreDirectory = param.RestoreDirectory;
            dlg.ShowHelp = param.ShowHelp;
            dlg.Title = param.Title;
            dlg.OverwritePrompt = param.OverwritePrompt;
            dlg.History = param.LocationHistory;
            dlg.MultiSelect = param.MultiSelect;
            dlg.WssStore = this;
            DialogResult dr = dlg.ShowDialog(Parent);
            if (DialogResult.OK == dr)
            {
                param.FileName = dlg.FileName;
                // The FileNames collection is copied into a new array for the caller.
                param.FileNames = dlg.FileNames.ToArray();
                param.FilterIndex = dlg.FilterIndex;
            }
            return dr;
        }
        /// <summary>
        /// Selects the project directory. May depend on the implementation what this results in.
        /// </summary>
        /// <param name="args">Additional setup arguments.</param>
        /// <returns>
        /// <see cref="DialogResult.OK"/> when OK was pressed and further operation is possible.
        /// <see cref="DialogResult.Cancel"/> when Cancel was pressed and further operation is impossible.
        /// </returns>
        public DialogResult SelectFolder(ref FolderDialogArgs args)
        {
            DalsaBex.IO.Store.UI.WSS.SelectFolderDialog dlg = new DalsaBex.IO.Store.UI.WSS.SelectFolderDialog();
            dlg.WssStore = this;
            dlg.CaptionText = args.Caption;
            dlg.History = args.LocationHistory;
            // Without a working service, the address field is always shown so that the user can
            // enter another server.
            dlg.ShowAddress = args.ShowAddress || (m_theWssService == null);
            dlg.SelectedFolder = args.FolderName;
            DialogResult dr = dlg.ShowDialog(Parent);
            if (DialogResult.OK == dr)
            {
                args.FolderName = dlg.SelectedFolder;
                // With no service yet, the chosen folder becomes the project path, which retries
                // the connection.
                if (m_theWssService == null)
                    ProjectPath = args.FolderName;
            }
            return dr;
        }

        /// <summary>
        /// Checks out a file to the local directory so it can be edited.
        /// </summary>
        /// <param name="strFileName">Fully qualified URI of the file to check out.</param>
        /// <param name="xmlFileInfo">Saves file info after check out (including check out name)</param>
        /// <returns>Local file name.</returns>
        public String CheckOut(String strFileName, ref XmlNode xmlFileInfo)
        {
            Uri srcUri;
            String strDestPath;

            //Make url and local path
            if (Path.IsUrl(strFileName))
            {
                Uri.TryCreate(strFileName, UriKind.RelativeOrAbsolute, out srcUri);
                strDestPath = this.ConvertPathToLocal(strFileName);
            }
            else
            {
                FileInfo file = new FileInfo(strFileName);
                strDestPath = file.FullName;
                srcUri = ConvertLocalPathToStore(strDestPath);
            }
            xmlFileInfo = null;

            //Checkout projectfile.
            this.DownloadFile(srcUri, strDestPath, true);
            // A file the server does not have leaves no local copy and is not checked out; the
            // caller reports it as not found, so its failed download is not listed as well.
            if (!File.Exists(strDestPath))
            {
                ProgressDlg.Close();
                return strDestPath;
            }
            String strSiteUrl, strWebUrl;
            WssService.SiteDataGetSiteAndWeb(srcUri.AbsoluteUri, out strWebUrl, out strSiteUrl);
            String strRelPath = Uri.UnescapeDataString(srcUri.AbsoluteUri);
            strRelPath = strRelPath.Replace(strSiteUrl, String.Empty);
            strRelPath = strRelPath.Trim('/');
            WssService.CheckOutFile(strRelPath);

            return strDestPath;
        }
        /// <summary>
        /// Checks in a file to the master location.
        /// </summary>
        /// <param name="strFileName">Fully qualified path to the file to check in.</param>
        public void CheckIn(String strFileName)
        {
            Uri srcUri = ConvertLocalPathToStore(strFileName);

            String strSiteUrl, strWebUrl;
            WssService.SiteDataGetSiteAndWeb(srcUri.AbsoluteUri, out strWebUrl, out strSiteUrl);
            // The URL is unescaped before the site prefix is removed, so that it matches the
            // unescaped site URL.
            String strRelPath = Uri.UnescapeDataString(srcUri.AbsoluteUri);
            strRelPath = strRelPath.Replace(strSiteUrl, String.Empty);
            strRelPath = strRelPath.Trim('/');
            WssService.CheckInFile(strRelPath);
        }
        /// <summary>
        /// Releases an existing check out.
        /// </summary>
        /// <param name="strFileName">Local or remote path to the file.</param>
        public void UndoCheckOut(String strFileName)
        {
            Uri srcUri = ConvertLocalPathToStore(strFileName);

            String strSiteUrl, strWebUrl;
            WssService.SiteDataGetSiteAndWeb(srcUri.AbsoluteUri, out strWebUrl, out strSiteUrl);
            String strRelPath = Uri.UnescapeDataString(srcUri.AbsoluteUri);
            strRelPath = strRelPath.Replace(strSiteUrl, String.Empty);
            strRelPath = strRelPath.Trim('/');
            WssService.UndoCheckOut(strRelPath);
        }
        /// <summary>
        /// Saves a file to the project.
        /// </summary>
        /// <param name="strFileName">Fully qualified path to the file to save.</param>
        public void Save(String strFileName)
        {
            Uri destFile = ConvertLocalPathToStore(strFileName);

            UploadFile(strFileName, destFile, true);
        }
        /// <summary>
        /// Saves a file to the project.
        /// </summary>
        public void Save(StringCollection files)
        {
            foreach (String file in files)
            {
                Save(file);
            }
        }
        /// <summary>
        /// Delete a file from the project.
        /// </summary>
        /// <param name="strFileName">Fully qualified path to the file to delete.</param>
        public void DeleteFile(String strFileName)
        {
            Uri srcUri = ConvertLocalPathToStore(strFileName);

            String strSiteUrl, strWebUrl;
            WssService.SiteDataGetSiteAndWeb(srcUri.AbsoluteUri, out strWebUrl, out strSiteUrl);
            String strRelPath = Uri.UnescapeDataString(srcUri.AbsoluteUri);
            strRelPath = strRelPath.Replace(strSiteUrl, String.Empty);
            strRelPath = strRelPath.Trim('/');
            String strError = RemoveFile(strSiteUrl, strRelPath);
            if (!String.IsNullOrEmpty(strError))
                throw new ArgumentException(strError);
        }
        /// <summary>
        /// Returns the any file url from the path to the project file and any relative path information.
        /// </summary>
        /// <param name="strProjectFilePath">Path to the project file.</param>
        /// <param name="strRelativeFilePath">Relative path from the project file.</param>
        /// <returns>Absolut file url from working directory location of strProjectFilePath/pwd/strRelativeFilePath.</returns>
        public String GetFileUrl(String strProjectFilePath, String strRelativeFilePath)
        {
            //Get project url
            String strPwd = Uri.UnescapeDataString(m_uriProjPath.Uri.AbsoluteUri);
            String strLastFolder = System.IO.Path.GetFileName(m_uriProjPath.Uri.LocalPath);
            if (!String.IsNullOrEmpty(strLastFolder))
            {
                int iIndex = strPwd.LastIndexOf(strLastFolder);
                if (iIndex < 0)
                    return null;
                strPwd = strPwd.Substring(0, iIndex);
            }

            strPwd = Path.Combine(strPwd, strRelativeFilePath);
            return strPwd;
        }
        /// <summary>
        /// Returned absolute url for referencing the given file in external file references.
        /// </summary>
        /// <param name="strFileName">Fully qualified name of the file to reference.</param>
        /// <param name="xmlFileInfo">Saved storage specific information.</param>
        /// <returns>Absolute Url to the referenced file.</returns>
        public String GetFileUrl(String strFileName, XmlNode xmlFileInfo)
        {
            return strFileName;
        }
        /// <summary>
        /// Cleans up. Because the WSS is a live link, there is nothing to do here but to remove the temporary files.
        /// </summary>
        public void Close()
        {
            //Ask for cleaning temporary downloaded files if there are upload errors.
            if (m_uploaderrors != null && m_uploaderrors.Count > 0)
            {
                CommandBox.CommandBoxButtton response = CommandBox.Show(Parent, Properties.Resources.CleanTempPromptString,
                        Properties.Resources.CleanTempQuestionString, Properties.Resources.CleanTempTitleString, CommandBox.CommandBoxButtton.AbortRetryIgnore);
                //Do not clean temp, if command is abort (no responsability for data integrity)...
                if (response == CommandBox.CommandBoxButtton.Abort)
                    return;
            }
            //Delete temporary downloaded project data to keep data integrity between the system,
            //the working directory and the store location (wss).
            try
            {
                String strCurrFile = ConvertPathToLocal(ProjectPath);
                if (!String.IsNullOrEmpty(strCurrFile))
                {
                    // This deletes, recursively, the whole local folder that holds the project
                    // file's copy, not just the file itself.
                    DirectoryInfo diTempDir = new DirectoryInfo(System.IO.Path.GetDirectoryName(strCurrFile));
                    diTempDir.Delete(true);
                }
            }
            catch (System.IO.IOException /*exIo*/)
            {
                MethodBase mb = MethodInfo.GetCurrentMethod();
            }
        }
        /// <summary>
        /// Checks if the specified file exists.
        /// Only checks that a file name is given.
        /// </summary>
        /// <param name="strFileName">Fully qualified path to the file to check for.</param>
        /// <returns>True/False.</returns>
        public Boolean FileExists(String strFileName)
        {
            // Only a non-empty name is required. The server is not queried.
            return !String.IsNullOrEmpty(strFileName);
        }
        /// <summary>
        /// Returns the title portion of a url.
        /// </summary>
        /// <param name="strFileUrl">Absolute url to the file.</param>
        /// <returns>File name and extension.</returns>
        public String GetFileTitle(String strFileUrl)
        {
            return System.IO.Path.GetFileName(strFileUrl);
        }
        /// <summary>
        /// Returns the title of the project site, used to show the location.
        /// </summary>
        /// <returns>The title of the site, or the server's host name when the site gives none.</returns>
        public String GetTitle()
        {
            if (m_theWssService == null)
                return m_uriProjPath.Host;
            List<DalsaBex.Web.SharePoint.Services.Web> webs = m_theWssService.GetWeb(ProjectSite.AbsoluteUri);
            return (webs.Count > 0) ? webs[0].Title : m_uriProjPath.Host;
        }
        /// <summary>
        /// Returns the folder a new project made from the project path is proposed in: the local
        /// folder of the project file's copy, which maps back to its library folder.
        /// </summary>
        /// <returns>Local folder below <see cref="TempFileFolder"/>.</returns>
        public String GetNewProjectPath()
        {
            return System.IO.Path.GetDirectoryName(ConvertPathToLocal(ProjectPath));
        }
        #endregion IIoPlugIn Members

        /// <summary>
        /// Resets the server url avoiding dangling links.
        /// </summary>
        protected void SetServerUrl()
        {
            if (m_uriProjPath == null)
                return;

            UriBuilder uriSrv = new UriBuilder(m_uriProjPath.Uri);
            uriSrv.Path = String.Empty;
            m_strServerUrl = Uri.UnescapeDataString(uriSrv.Uri.ToString());
            // Listeners are notified every time the project path is set, even when the server has
            // not changed.
            OnServerUrlChanged();
        }
        /// <summary>
        /// Reinitializes the temporary file folder.
        /// </summary>
        private void SetTempFolder()
        {
            // Each server host gets its own subfolder under the common temp folder, so files from
            // different hosts do not collide.
            m_diTempFolder = new DirectoryInfo(Path.Combine(Common.TempFileFolder, m_uriProjPath.Host));
        }
        /// <summary>
        /// Reinitializes the local sharepoint service connection.
        /// </summary>
        /// <param name="strProjectPath">Path to the project library.</param>
        private void SetWssService(String strProjectPath)
        {
            m_theWssService = new SharePointService30(this.ServerUrl, Common.CredentialMgr);
            SetProjectSiteUrl();

            // The service is replaced on every path change. SetProjectSiteUrl may set it back to
            // null when the connection fails with a WebException, which is why it is tested again
            // here.
            if (m_theWssService != null)
                m_theWssService.ServerUrl = this.ProjectSite.ToString();
        }
        /// <summary>
        /// Reinitializes the project url.
        /// </summary>
        private void SetProjectSiteUrl()
        {
            try
            {
                if (m_theWssService != null && !String.IsNullOrEmpty(ProjectPath))
                {
                    String strSiteUrl, strWebUrl;
                    // A result of 0 is treated as success. Any other value falls through to the
                    // server-root fallback below.
                    UInt32 iResult = m_theWssService.SiteDataGetSiteAndWeb(ProjectPath, out strWebUrl, out strSiteUrl);
                    if (iResult == 0)
                    {
                        m_uriProjSite = new UriBuilder(strSiteUrl);
                        return;
                    }
                }
            }
            catch (OperationCanceledException /*exCancel*/)
            {
                throw;
            }
            catch (WebException exWs)
            {
                // A missing page is no failed connection: the site falls back to the server root.
                HttpWebResponse response = exWs.Response as HttpWebResponse;
                if (response == null || response.StatusCode != HttpStatusCode.NotFound)
                {
                    Errors.ReportMessage(Properties.Resources.ConnectErrorDescriptionString,
                                        Properties.Resources.SrvConnFailedString,
                                        MessageBoxButtons.OK);
                    m_theWssService = null;
                }
            }
            catch (Exception /*ex*/)
            {
                MethodBase mb = MethodInfo.GetCurrentMethod();
            }

            if (!String.IsNullOrEmpty(m_strServerUrl))
                m_uriProjSite = new UriBuilder(m_strServerUrl);
        }
        /// <summary>
        /// Downloads a file.
        /// </summary>
        /// <param name="sourceFile">Source file url</param>
        /// <param name="destFile">Destination file</param>
        /// <param name="bOverwrite">Shall be true to overwrite.</param>
        protected void DownloadFile(Uri sourceFile, String destFile, Boolean bOverwrite)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Credentials = Common.CredentialMgr.GetCredentials(sourceFile);
                wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                bool bCompleted = false;
                wc.DownloadFileCompleted += delegate { bCompleted = true; };
                wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
                InitWndProgress(Parent, Properties.Resources.DownloadFileTitleString, 100, null);
                ProgressDlg.CloseWhenComplete = true;
                // The source URI is passed as user state so that the completion handler can name
                // the file in the progress result.
                wc.DownloadFileAsync(sourceFile, destFile, (String)sourceFile.AbsoluteUri);
                // Waiting by polling while pumping messages keeps the progress dialog responsive
                // and lets the WebClient events run. The call only returns once the transfer has
                // ended and its completion, which comes after IsBusy turns false, has been handled.
                while (wc.IsBusy || !bCompleted)
                {
                    Thread.Sleep(500);
                    Application.DoEvents();
                }
                // A download that failed or was cancelled may leave a partial file, so that local
                // copy is removed.
                if (ProgressDlg.HasExceptions)
                {
                    try
                    {
                        //Delete corrupted files...
                        File.Delete(destFile);
                    }
                    catch (Exception /*ex*/)
                    {
                        MethodBase mb = MethodInfo.GetCurrentMethod();
                    }
                }
            }
            catch (WebException /*exWs*/)
            {
                MethodBase mb = MethodInfo.GetCurrentMethod();
            }
            catch (Exception /*ex*/)
            {
                MethodBase mb = MethodInfo.GetCurrentMethod();
            }
        }
        /// <summary>
        /// Uploads a file asynchronuous Save.
        /// </summary>
        /// <param name="sourceFile">Local file path.</param>
        /// <param name="destFile">Remote destionation URI.</param>
        /// <param name="bOverwrite">Shall be TRUE if any existing resource shall be saved.</param>
        protected void UploadFile(String sourceFile, Uri destFile, Boolean bOverwrite)
        {
            String strTempFile = null;
            FileInfo projFile = new FileInfo(sourceFile);
            // A source that does not exist is skipped without any error or entry in the upload
            // error list.
            if (!projFile.Exists)
                return;

            try
            {
                WebClient wc = new WebClient();
                String strFileName = System.IO.Path.GetFileName(sourceFile);
                wc.UploadFileCompleted += new UploadFileCompletedEventHandler(wc_UploadFileCompleted);
                bool bCompleted = false;
                wc.UploadFileCompleted += delegate { bCompleted = true; };
                wc.UploadProgressChanged += new UploadProgressChangedEventHandler(wc_UploadProgressChanged);
                InitWndProgress(Parent, Properties.Resources.UploadFileTitleString, 100, null);
                ProgressDlg.CurrentAction = Properties.Resources.UploadFileTitleString;
                ProgressDlg.AddResult(Properties.Resources.UploadFileResultString, strFileName, new TimeSpan());
                ProgressDlg.CloseWhenComplete = true;

                FileStream fs = null;
                try
                {
                    //Dirty trick to test for file lock.
                    fs = projFile.OpenRead();
                    fs.Close();
                }
                catch (Exception /*exTest*/)
                {
                    //If file cannot be opened, it is suspected
                    //that it is locked by the file system.
                    //Save it to a temporary file before continuing...
                    if (fs != null)
                        fs.Close();

                    strTempFile = System.IO.Path.GetTempFileName();
                    projFile.CopyTo(strTempFile, true);
                    sourceFile = strTempFile;
                }

                wc.Credentials = Common.CredentialMgr.GetCredentials(destFile);
                // The FileInfo is passed as user state so that wc_UploadFileCompleted can report
                // the file name and record the error.
                wc.UploadFileAsync(destFile, "PUT", sourceFile, (object)projFile);
                while (wc.IsBusy || !bCompleted)
                {
                    Thread.Sleep(500);
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                MethodBase mb = MethodInfo.GetCurrentMethod();
                // Errors collected here and in wc_UploadFileCompleted make Close ask before
                // deleting the local copies.
                m_uploaderrors.Add(ex);
            }
            finally
            {
                // The temporary copy is deleted only after the wait loop has finished, so the
                // upload has stopped reading it by then.
                if (!String.IsNullOrEmpty(strTempFile))
                {
                    File.Delete(strTempFile);
                }
            }
        }
        /// <summary>
        /// Remove files from the site.
        /// </summary>
        /// <param name="webServerUrl">Url to the source web site.</param>
        /// <param name="webRelativeUrls">Urls of the files to remove, relative to the web server specified in the webServerUrl parameter.
        /// Example: {"Folder/SubFolder/MyDocument.doc"}</param>
        /// <returns>Null in case of success, else the error message.</returns>
        protected String RemoveFile(String webServerUrl, params String[] webRelativeUrls)
        {
            String strResult = null;
            // The {0} placeholder receives the escaped, semicolon-separated list that
            // GetStringVector builds, so every file is removed in a single request.
            String strContent = "method=remove+documents%3a12.0.4518.1016&service_name=%2f&url_list=[{0}]";

            strContent = String.Format(strContent, GetStringVector(webRelativeUrls));

            try
            {
                using (WebClient webClient = new WebClient())
                {
                    webClient.Credentials = Common.CredentialMgr.GetCredentials(new Uri(m_strServerUrl));
                    webClient.Headers.Add("Content-Type", "application/x-vermeer-urlencoded");
                    webClient.Headers.Add("X-Vermeer-Content-Type", "application/x-vermeer-urlencoded");

                    // Response
                    byte[] responseArray = webClient.UploadData(webServerUrl + "/_vti_bin/_vti_aut/author.dll",
                                    "POST",
                                    System.Text.Encoding.UTF8.GetBytes(strContent));

                    strResult = System.Text.Encoding.UTF8.GetString(responseArray);

                    // Check the result
                    if (strResult.IndexOf("\n<p>message=successfully") < 0)
                    {
                        throw new Exception(strResult);
                    }
                }
            }
            catch (Exception webException)
            {
                strResult = webException.Message;
                return strResult;
            }
            // The method returns null on success. Callers treat any non-empty string as the error
            // text.
            return null;
        }
        /// <summary>
        /// Get a vector of strings to send to sharepoint in a single parameter.
        /// </summary>
        /// <param name="strings">Strings to vectorize.</param>
        /// <returns>Vector of all string params.</returns>
        private static String GetStringVector(String[] strings)
        {
            StringBuilder vector = new StringBuilder();
            foreach (String str in strings)
            {
                vector.Append(EscapeVectorChars(str));
                vector.Append(";");
            }

            // The trailing separator is removed. For example, {"A/x.doc", "B/y.doc"} gives
            // "A/x.doc;B/y.doc", and an empty array gives an empty string.
            return vector.ToString().TrimEnd(new char[] { ';' });
        }
        /// <summary>
        /// Escape chars within the vector.
        /// </summary>
        /// <param name="value">The string representation of the vector char.</param>
        /// <returns>The string with the escaped chars between.</returns>
        private static String EscapeVectorChars(String value)
        {
            StringBuilder retVal = new StringBuilder();
            char c;
            foreach (char currentChar in value)
            {
                c = currentChar;
                // Characters that act as list syntax get a backslash prefix so they stay part of
                // the file name. For example, "a;b" becomes "a\;b".
                switch (c)
                {
                    case ';':
                    case '[':
                    case '\\':
                    case ']':
                    case '|':
                        retVal.Append("\\");
                        break;
                }

                retVal.Append(c);
            }

            return retVal.ToString();
        }

        /// <summary>
        /// Converts path to a path that can be used locally
        /// for temporary file operations.
        /// Means: all file separators become \ chars.
        /// In case of a url, this \ chars are replaced by / chars.
        /// Because an uri builder converts file sep. chars into
        /// file url separators.
        /// </summary>
        /// <param name="strFileName">File name or file url.</param>
        /// <returns>String representation of a local path.</returns>
        protected String ConvertPathToLocal(String strFileName)
        {
            UriBuilder file = new UriBuilder(strFileName);
            String strLocal;
            String strPath = Uri.UnescapeDataString(file.Path);
            // Local paths are kept as they are. URLs are mapped under the per-host temp folder
            // using their unescaped path.
            if (!Path.IsUrl(strFileName))
                strLocal = strFileName;
            else
                strLocal = Path.Combine(m_diTempFolder, strPath);
            String strDir = System.IO.Path.GetDirectoryName(strLocal);
            // As a side effect, the parent directory is created so that downloads and saves can
            // write there.
            if (!System.IO.Directory.Exists(strDir))
                System.IO.Directory.CreateDirectory(strDir);

            return strLocal;
        }
        /// <summary>
        /// Converts path to a path that can
        /// be used remotely. That means that all file separator
        /// chars of temp path will be converted to url separators.
        /// </summary>
        /// <param name="strFileName">File name or file url.</param>
        /// <returns>Uri representation of a store (default project) path.</returns>
        protected Uri ConvertLocalPathToStore(String strFileName)
        {
            // Input that is already a URL is returned unchanged as a Uri.
            if (Path.IsUrl(strFileName))
                return new Uri(strFileName);

            UriBuilder projFile = new UriBuilder(m_uriProjPath.Uri);
            String strNewPath = strFileName.Replace(this.TempFileFolder, String.Empty);
            projFile.Path = strNewPath;

            return projFile.Uri;
        }

        /// <summary>
        /// Global delegate for changing the value of the progress dialog.
        /// </summary>
        /// <param name="sender">Invoker of the event.</param>
        /// <param name="e">Progress changed sent args.</param>
        void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                ProgressDlg.ProgressValue = e.ProgressPercentage;
                // When the user aborts, the transfer is cancelled, which then raises the
                // completion event with an error or cancel state.
                if (ProgressDlg.IsAborted)
                {
                    WebClient wc = sender as WebClient;
                    if (wc != null)
                        ((WebClient)sender).CancelAsync();
                }
            }
            catch (Exception /*ex*/)
            {
                MethodBase mb = MethodInfo.GetCurrentMethod();
            }
        }
        /// <summary>
        /// Global delegate that sets the complete state of the progress dialog.
        /// </summary>
        /// <param name="sender">Invoker of the event.</param>
        /// <param name="e">Complete state of download.</param>
        void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // This state is the source URI string passed in by DownloadFile.
            String strFile = (String) e.UserState;

            if (e.Error != null)
                ProgressDlg.AddResult(Properties.Resources.FileDownloadFailString, strFile, new TimeSpan(0), e.Error);
            else
                ProgressDlg.AddResult(Properties.Resources.UploadFileResultString, strFile, new TimeSpan(0), e.Error);
            ProgressDlg.SetComplete(Properties.Resources.FileDownloadCompleteString);
        }
        /// <summary>
        /// Delegate for showing upload progress to the user.
        /// </summary>
        /// <param name="sender">Invoker of the event.</param>
        /// <param name="e">DownloadProgressChangedEventArgs.</param>
        void wc_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            try
            {
                ProgressDlg.ProgressValue = e.ProgressPercentage;
                if (ProgressDlg.IsAborted)
                {
                    WebClient wc = sender as WebClient;
                    if (wc != null)
                        ((WebClient)sender).CancelAsync();
                }
            }
            catch (Exception /*ex*/)
            {
                MethodBase mb = MethodInfo.GetCurrentMethod();
            }
        }
        /// <summary>
        /// Completes the upload process.
        /// </summary>
        /// <param name="sender">Invoker of this event.</param>
        /// <param name="e">UploadFileCompletedEventArgs.</param>
        void wc_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            FileInfo finfo = e.UserState as FileInfo;
            try
            {
                if (e.Error != null && finfo != null)
                {
                    ProgressDlg.AddResult(Properties.Resources.FileUploadFailString, finfo.Name,  new TimeSpan(0), e.Error);
                    m_uploaderrors.Add(e.Error);
                }
            }
            catch (Exception ex)
            {
                // If the catch runs because finfo is null, finfo.Name throws again here.
                ProgressDlg.AddResult(Properties.Resources.FileUploadFailString, finfo.Name, new TimeSpan(0), ex.InnerException != null ? ex.InnerException : ex);
            }
            // The dialog is marked complete for both success and failure, which lets it close
            // because CloseWhenComplete is set.
            ProgressDlg.SetComplete(Properties.Resources.FileUploadCompleteString);
        }
    }
}
