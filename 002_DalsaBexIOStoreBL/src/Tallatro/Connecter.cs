using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;
using System.IO;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DalsaBex.IO.Store;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.IO.Store.Properties;

namespace DalsaBex.IO.Store.BL.Tallatro
{
    /// <summary>
    /// Provides a connector for Tallatro Connectivity and connects the ProjectNode
    /// to the Tallatro API.
    /// </summary>
    /// 
    internal class Connecter
    {
        #region Constants
        /// <summary>Defines the string format of the upload directory for new files in format {ServerUrl}/tallatro/TEMP_ALLS/{<UserId>}/<GUID>/Filename.</summary>
        public const string UPFILEFORMAT = "{0}/tallatro/TEMP_ALLS/{{{1}}}/{2}";
        /// <summary>Defines the string format of the file download URL in format tallatro/PROD_ALLS/{<FileId>}/{<versionId>}_<Filename>.</summary>
        public const string DOWNFILEFORMAT = "tallatro/PROD_ALLS/{{{0}}}/{{{1}}}_{2}";
        #endregion

        #region Private fields
        private string              m_strServerUrl;
        /// <summary>
        /// Null if the logon lookup failed. FormatUploadFileName and CreateSubFolder dereference
        /// it.
        /// </summary>
        private UserBO              m_prvUserId;
        private PrvDashboard        m_prvDash;
        private PrvManager          m_prvMgr;
        /// <summary>
        /// Filled on the first read of Workspaces and never refreshed afterwards.
        /// </summary>
        private List<WorkspaceBO>   m_workspaces;
        #endregion

        /// <summary>Intializes an connector instance to a Tallatro server for the given user credentials.</summary>
        /// <param name="strServerUrl">The server URL for the Tallatro Application Server.</param>
        /// <param name="creds">The credential manager for the Tallatro logon.</param>
        /// <remarks>Instantiation of this class will create instances to Tallatro WebServices Dashboard and Manager. Therefore the
        /// Tallatro WebServices need to be installed as a virtual directory with the Tallatro application server.
        /// </remarks>
        internal Connecter(string strServerUrl, CredentialManager creds)
        {
            // A null or empty URL leaves an unconnected instance with every field null, without
            // throwing.
            if (strServerUrl == null || strServerUrl.Length == 0)
                return;

            m_strServerUrl = strServerUrl;
            // Setup Tallatro proxies
            m_prvDash = new PrvDashboard(m_strServerUrl, creds);
            m_prvMgr = new PrvManager(m_strServerUrl, creds);

            // Get our current user id and ensure the server is accessible
            if (null == m_prvDash || null == m_prvMgr)
            {
                throw new Exception(Resources.PrvConnFailedString);
            }

            // GetCurrentUser reads credentials from Common.CredentialMgr, not from the creds
            // argument.
            m_prvUserId = GetCurrentUser();
            if (null == m_prvUserId)
            {
                // Clear our cached credentials and nuke the proxies
                if (m_prvDash != null)
                {
                    // m_prvDash is already null if GetCurrentUser tore the proxies down, in which
                    // case no credential is removed. Either way the failure is reported, not
                    // thrown.
                    creds.RemoveCredentials(new Uri(m_prvDash.Url));
                    Destory();
                }
                // Indicate that we could not complete the connection
                Errors.ReportMessage(Resources.ConnectErrorDescriptionString, Resources.PrvConnFailedString, MessageBoxButtons.OK);
            }
            else
            {
                // Ensure our Temporary credential are valid
                System.Net.NetworkCredential cred = creds.GetCredential(m_prvDash.Url);
                if (cred != null)
                {
                    // Registers the same user for the upload area so uploads there authenticate.
                    // AddCredentials sends a test request per scheme to that URL, and a false
                    // result is ignored.
                    creds.AddCredentials(new Uri(Path.Combine(strServerUrl, "tallatro/TEMP_ALLS")), cred.UserName, cred.Password, cred.Domain);
                }
            }
        }

        /// <summary>Cleans up the instance and removes the proxies but does not clear the cached credentials.</summary>
        internal void Destory()
        {
            // Fields are nulled after disposal, so a second call finds nothing left to dispose.
            if (m_prvDash != null)
                m_prvDash.Dispose();

            m_prvDash = null;

            if (m_prvMgr != null)
                m_prvMgr.Dispose();

            m_prvMgr = null;
        }
        #region Properties
        /// <summary>The root server URL the instance is connected to - providing service for the WebServices proxies.</summary>
        internal string ServerUrl { get { return m_strServerUrl; } set { m_strServerUrl = value; } }
        /// <summary>Returns the UserId the connecter is authenticated to through WebServices.</summary>
        internal UserBO UserId { get { return m_prvUserId; } }
        /// <summary>Returns the PrvDashboard proxy instance of the connecter.</summary>
        internal PrvDashboard WebDashboard { get { return m_prvDash; } }
        /// <summary>Returns the PrvManager proxy instance of the connecter.</summary>
        internal PrvManager WebManager { get { return m_prvMgr; } }
        /// <summary>Returns a list of workspaces the datasource can access.</summary>
        public List<WorkspaceBO> Workspaces { get { 
            // Returns null until both a dashboard and a user exist, and tries again on the next
            // read.
            if(null == m_workspaces && WebDashboard != null && UserId != null) 
                m_workspaces = new List<WorkspaceBO>(WebDashboard.IWorkspacePM_GetByUser(UserId.Id)); 
            return m_workspaces;} }
        #endregion

        #region Tallatro helpers
        /// <summary>Formats the upload URL for a Tallatro Connector or returns null for a bad identifier.</summary>
        /// <param name="gFileGuid">The file id to build a upload file name for.</param>
        /// <returns>Returns the formatted file name.</returns>
        internal Uri FormatUploadFileName(Guid gFileGuid)
        {
            if (gFileGuid == Guid.Empty)
                return null;

            string strFilename = string.Format(UPFILEFORMAT, this.m_strServerUrl, this.m_prvUserId.Id.Value, gFileGuid.ToString().ToUpper());

            return new Uri(strFilename);
        }
        /// <summary>Formats the upload URL for a Tallatro Connector or returns null for a bad identifier.</summary>
        /// <param name="idFile">The file id to build a upload file name for.</param>
        /// <returns>Returns the formatted file name.</returns>
        internal Uri FormatUploadFileName(ObjectID idFile)
        {
            return FormatUploadFileName(new Guid(idFile.Value));
        }
        /// <summary>Builds the URL to a file for the specified file id.</summary>
        /// <param name="file">The FileInfo object to specify the name and LatestVersionId for.</param>
        /// <returns>Returns the file download URL.</returns>
        internal Uri FormatDownloadFile(FileBO file)
        {
            if (null == file)
                return null;

            UriBuilder ub = new UriBuilder(ServerUrl);
            ub.Path = string.Format(DOWNFILEFORMAT, file.Id.Value, file.LatestVersionId.Value, file.Name);
            return ub.Uri;
        }
        /// <summary>Returns a temporary local file for an item.</summary>
        /// <param name="strTempPath">The local temporary path.</param>
        /// <param name="folderId">The target folder identifier.</param>
        /// <param name="strFilename">The target name.</param>
        /// <returns>The local filename.</returns>
        internal string FormatLocalFile(string strTempPath, ObjectID folderId, string strFilename)
        {
            string strName = Path.Combine(strTempPath, folderId.Value);
            strName = Path.Combine(strName, strFilename);
            return strName;
        }
        /// <summary>Returns a value indicating whether a subfolder can be created for the given parent object.</summary>
        /// <param name="parent">The parent object to create a subfolder in.</param>
        /// <returns>Returns true if the parent object is a File Folder or Worksapce, and can contain additional file folder objects.</returns>
        internal bool CanCreateSubFolder(object parent)
        {
            return parent is WorkspaceBO || parent is FileFolderBO;
        }

        /// <summary>Creates a subfolder with the given folder name and specified parent object.</summary>
        /// <param name="parent">A FileFolderInfo or WorkspaceInfo object to create the sub folder in.</param>
        /// <param name="strFolderName">The new folder name.</param>
        /// <param name="workspaces">The list of available workspaces the selected parent corresponds to.</param>
        /// <returns>Returns the FolderInfo structure defining the FileFolder or null.</returns>
        internal FileFolderBO CreateSubFolder(object parent, string strFolderName, List<WorkspaceBO> workspaces)
        {
            // Start creating a web folder object
            FileFolderBO w32Folder = new FileFolderBO();
            // The id is generated on the client before the name check.
            w32Folder.Id = PrvHierarchy.CreateObjectID();
            w32Folder.OwnerId = m_prvUserId.Id;
            w32Folder.Name = strFolderName;
            w32Folder.Description = strFolderName;

            ObjectID orgId;
            // Create a new workspace directory
            if (parent is WorkspaceBO)
            {
                w32Folder.WorkspaceId = ((WorkspaceBO)parent).Id;
                // A folder made directly in a workspace has the empty parent id.
                w32Folder.ParentFolderId = PrvHierarchy.EmptyID;
                orgId = ((WorkspaceBO)parent).OrganizationId;
            }
            else
            {
                // Create a new FileFolder in an existing folder
                w32Folder.WorkspaceId = ((FileFolderBO)parent).WorkspaceId;
                w32Folder.ParentFolderId = ((FileFolderBO)parent).Id;
                // The organization comes from the given list, so a workspace missing from it
                // yields null without any server call.
                WorkspaceBO w32WS = PrvHierarchy.GetWorkspace(w32Folder.WorkspaceId, workspaces);
                if (null == w32WS)
                    return null;
                orgId = w32WS.OrganizationId;
            }

            // Ensure the name is available
			PrvManager prvMgr = new PrvManager(this.m_strServerUrl, DalsaBex.IO.Store.Common.CredentialMgr);
            // A taken name returns null with nothing saved.
            if (prvMgr.IFolderPM_IsNameAvailable(orgId, w32Folder.WorkspaceId, w32Folder.ParentFolderId, w32Folder.Name))
            {
                if (SaveFolder(w32Folder))
                    return w32Folder;
            }
            // Return null if everything else fails
            return null;
        }

        /// <summary>Completes a Tallatro file upload for new and existing files.</summary>
        /// <param name="newFile">The new file to complete the upload for.</param>
        /// <returns>Returns a valid ReturnInfo structure if the upload operation succeded; otherwise returns null.</returns>
        internal FileUploadResultBO CompleteFileUpload(FileBO newFile)
        {
            if (null == newFile)
                return null;

            FileUploadBO info = new FileUploadBO();
            info.File = newFile;
            // IsNewFile is the inverse of IsUploadedFile.
            info.IsNewFile = false == newFile.IsUploadedFile;
            try
            {
                return m_prvMgr.IFilePM_Upload(info);
            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
                // Upload failures reach the caller, unlike the lookups below, which turn every
                // failure into null.
                throw ex;
            }
        }

        /// <summary>Gets the file info for a file at the tallatro server with the specified filename.</summary>
        /// <param name="strFileName">The name of the file to check out.</param>
        /// <param name="folderId">The folder identifier the specified file should be listed in.</param>
        /// <returns>The FileInfo structure for a file with the given name at a Tallatro server.</returns>
        internal FileBO GetFileInfo(string strFileName, ObjectID folderId)
        {
            try
            {
                // Retrieve the complete file info...
                return m_prvDash.IFilePM_GetByNameAndFolder(strFileName, folderId);
            }
            catch (SoapException ex)
            {
                // A SOAP Exception is actually different...
                if (ex.Message.Contains("Not Found") == false)
                    System.Reflection.MethodBase.GetCurrentMethod();
            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>Gets the file info for a file at the Tallatro server with the specified file identifier.</summary>
        /// <param name="fileId">The file identifier to retrieve the file info for.</param>
        /// <returns>The FileInfo structure for a file at a Tallatro server with the given file identfier.</returns>
        internal FileBO GetFileInfo(ObjectID fileId)
        {
            try
            {
                // Retrieve the complete file info...
                return m_prvDash.IFilePM_Get(fileId);
            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>Gets a list of files within the given folder.</summary>
        /// <param name="folder">The file folder to retrieve the files for.</param>
        /// <returns>Returns a list of FileInfo structures for that folder.</returns>
        internal List<FileBO> GetFiles(FolderBaseDO folder)
        {
            try
            {
                // A null folder gives null, not an empty list.
                if (null == folder) return null;
                FileBO[] files = m_prvDash.IFilePM_GetByFolder(folder.Id);
                return new List<FileBO>(files);
            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>Gets the folder info for a file folder with the specified folder identifier.</summary>
        /// <param name="folderId">The identifier to retrieve the file folder for.</param>
        /// <returns>A FileFolderInfo structure for a file folder at a Tallatro server with the given file folder identfier.</returns>
        internal FileFolderBO GetFolderInfo(ObjectID folderId)
        {
            // The cast throws InvalidCastException for a folder that is not a FileFolderBO; that
            // is caught and null is returned.
            try
            {
                // Retrieve the complete file info...
                FileFolderBO fldInfo = (FileFolderBO)m_prvDash.IFolderPM_Get(folderId);
                return fldInfo;
            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>Gets a list of subfolder file folder infos for the given folder identifier.</summary>
        /// <param name="folderId">The folder identifier to access the folders for.</param>
        /// <returns>Returns a list of FileFolderInfo structures.</returns>
        internal List<FileFolderBO> GetSubFolders(ObjectID folderId)
        {
            try
            {
                List<FileFolderBO> w32ListFld = new List<FileFolderBO>(m_prvDash.IFolderPM_GetSubFolders(folderId));
                return w32ListFld;
            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>Deletes a file with the given name in the given folder.</summary>
        /// <param name="strFileName">The name of the file to delete.</param>
        /// <param name="folderId">The folder identifier where the file is located.</param>
        internal void DeleteFile(string strFileName, ObjectID folderId)
        {
            FileBO w32File = null;
            try
            {
                w32File = this.GetFileInfo(strFileName, folderId);
                // An unknown file name makes this a no-op.
                if (null == w32File)
                    return;

                DeleteFile(w32File.Id);
            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
        }

        /// <summary>Deletes a file by identifier.</summary>
        /// <param name="fileId">The file identifier to access the file to delete for.</param>
        internal void DeleteFile(ObjectID fileId)
        {
            try
            {
                m_prvMgr.IFilePM_Delete(fileId);
            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
        }
        #endregion

        #region Private implementation
        /// <summary>Tallatro specific implementation to get the current user identification of the Tallatro authenticated user.</summary>
        /// <returns>Returns the valid UserInfo struction or null.</returns>
        private UserBO GetCurrentUser()
        {
            try
            {
                // Get our Tallatro user information
                System.Net.NetworkCredential cred = DalsaBex.IO.Store.Common.CredentialMgr.GetCredential(new Uri(m_prvDash.Url));
                if (cred == null)
                    return null;

                // Get the Tallatro logon domain
                string strDomain = cred.Domain;
                // Falls back to the server host: a host of the form name.tallatro.com yields name.
                if (String.IsNullOrEmpty(strDomain))
                    strDomain = GetPrvDomain(m_strServerUrl);
                string strUser = (null == strDomain) ? cred.UserName : string.Format("{0}\\{1}", strDomain, cred.UserName);

                // Return the user identification
                return m_prvDash.IUserPM_GetByLogonName(strUser);
            }
            // If we ever do not have a connection while users are cancelling password and username requests
            catch (System.InvalidOperationException ioe)
            {
                // Tears down both proxies, so the constructor finds m_prvDash null and skips
                // removing credentials.
                Destory();
                return null;
            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
                // Any other failure is shown to the user and ends as a null user.
                Errors.Report(DalsaBex.IO.Store.UI.Tallatro.Resources.Resources.LogOnErrorTitleString, ex);
            }
            return null;
        }
        /// <summary>Extracts the domain name of a Tallatro domain for the given realm.</summary>
        /// <param name="strUrlRealm">The string containing the Tallatro domain to extract.</param>
        /// <returns>Returns the extracted domain or null if the realm string is not a Tallatro URL Realm.</returns>
        protected string GetPrvDomain(string strUrlRealm)
        {
            if (null == strUrlRealm)
                return null;

            try
            {
                // Regular expression to decipher the Tallatro domain mapping
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"(?i:(http\://|https\://)?(?<prvdom>.*).tallatro.com)");
                System.Text.RegularExpressions.Match m = r.Match(strUrlRealm);
                if (m.Success)
                {
                    return m.Groups["prvdom"].Value;
                }
            }
            catch (Exception ex)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>Implements saving of Tallatro specific Folder element objects.</summary>
        /// <param name="folder">The FileFolderInfo object model containing the information to save.</param>
        /// <returns>Returns true if the save was successful; otherwise returns false.</returns>
        protected bool SaveFolder(FileFolderBO folder)
        {
            // Stays true unless the save call throws.
            bool fB = true;
            try
            {
                m_prvMgr.IFolderPM_SaveFileFolder(folder);
            }
            catch (Exception ex)
            {
                fB = false;
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return fB;
        }
        #endregion
    }
}
