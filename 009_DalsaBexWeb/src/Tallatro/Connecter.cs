/*
 * Wraps a tallatro server behind two web-service proxies, both built in the constructor from the
 * server URL and the shared credential manager: the dashboard answers lookups, and the manager
 * uploads, deletes, saves and checks names. The constructor resolves the current user from the
 * stored credentials. If that fails, the proxies are disposed and the object keeps a null UserId,
 * so callers check UserId before use. The URL builders and folder creation read that resolved
 * user. Lookups and deletes turn service failures into null or a silent no-op.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Uri = System.Uri;
using UriBuilder = System.UriBuilder;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;
using DalsaBex.Forms;
using DalsaBex.Forms.ErrorMgmt;


namespace DalsaBex.Web.Tallatro
{
   /// <summary>Handles the connection to tallatro.</summary>
   public class Connecter
   {

      /// <summary>URL to the temporary upload directory on tallatro.</summary>
      public const string UPFILEFORMAT = "{0}/tallatro/TEMP_ALLS/{{{1}}}/{2}";
      /// <summary>URL to the directory on tallatro holding the downloaded file.</summary>
      public const string DOWNFILEFORMAT = "tallatro/PROD_ALLS/{{{0}}}/{{{1}}}_{2}";

      private readonly CredentialManager m_creds;
      private string m_strServerUrl;
      private UserBO m_prvUserId;
      private PrvDashboard m_prvDash;
      private PrvManager m_prvMgr;
      /// <summary>
      /// Filled on the first read of Workspaces and never refreshed afterwards, even after Destory.
      /// </summary>
      private List<WorkspaceBO> m_workspaces = null;


      /// <summary>Constructs a new connecter.</summary>
      /// <param name="strServerUrl">Url to the tallatro server.</param>
      /// <param name="creds">Credentials to use.</param>
      public Connecter(string strServerUrl, CredentialManager creds)
      {
         m_creds = creds;
         // An empty URL leaves both proxies and the user null, so Workspaces returns null and the
         // URL builders that read the user id fail.
         if (String.IsNullOrEmpty(strServerUrl))
         {
            return;
         }
         m_strServerUrl = strServerUrl;

         m_prvDash = new PrvDashboard(m_strServerUrl, creds);
         m_prvMgr = new PrvManager(m_strServerUrl, creds);
         if (m_prvDash == null || m_prvMgr == null)
         {
            throw new Exception(Properties.Resources.PrvConnFailedString);
         }

         m_prvUserId = GetCurrentUser();
         if (m_prvUserId == null)
         {
            // GetCurrentUser may already have called Destory after an InvalidOperationException;
            // m_prvDash is then null here and the stored credentials are kept.
            if (m_prvDash != null)
            {
               creds.RemoveCredentials(new Uri(m_prvDash.Url));
               Destory();
            }

            // The failure is reported and the constructor returns instead of throwing, so a
            // Connecter with a null UserId means the login could not be resolved.
            Errors.ReportMessage(Properties.Resources.ConnectErrorDescriptionString,
               Properties.Resources.PrvConnFailedString, MessageBoxButtons.OK);
            return;
         }

         NetworkCredential netCred = creds.GetCredential(m_prvDash.Url);
         if (netCred != null)
         {
            // Registers the dashboard's login for the temporary upload area as well, so requests
            // to the URLs built by FormatUploadFileName use the same credentials.
            creds.AddCredentials(new Uri(Path.Combine(strServerUrl, "tallatro/TEMP_ALLS")), netCred.UserName, netCred.Password, netCred.Domain );
         }
      }

      /// <summary>
      /// Disposes and nulls both proxies. Afterwards the catching lookups return null, while
      /// CompleteFileUpload rethrows whatever the missing proxy causes.
      /// </summary>
      internal void Destory()
      {
         if (m_prvDash != null)
         {
            m_prvDash.Dispose();
         }
         m_prvDash = null;
         if (m_prvMgr != null)
         {
            m_prvMgr.Dispose();
         }
         m_prvMgr = null;
      }

      internal CredentialManager CredentialMgr
      {
         get { return m_creds; }
      }



      /// <summary>Gets/sets the tallatro url.</summary>
      public string ServerUrl { get { return m_strServerUrl; } set { m_strServerUrl = value; } }

      /// <summary>Gets the user id. If the user is not known this is null.</summary>
      public UserBO UserId { get { return m_prvUserId; } }



      internal PrvDashboard WebDashboard { get { return m_prvDash; } }
      internal PrvManager WebManager { get { return m_prvMgr; } }
      public List<WorkspaceBO> Workspaces
      {
         get
         {
            if (m_workspaces == null && WebDashboard != null && UserId != null)
            {
               m_workspaces = new List<WorkspaceBO>(WebDashboard.IWorkspacePM_GetByUser(UserId.Id));
            }
            return m_workspaces;
         }
      }



      /// <summary>Constructs the url to the temporary uploaded file on tallatro based on the temporary file guid.</summary>
      /// <param name="gFileGuid">The file guid.</param>
      public Uri FormatUploadFileName(Guid gFileGuid)
      {
         if (gFileGuid == Guid.Empty)
         {
            return null;
         }
         return new Uri(String.Format(UPFILEFORMAT, m_strServerUrl, m_prvUserId.Id.Value, gFileGuid.ToString().ToUpper()));
      }

      /// <summary>Constructs the url to the temporary uploaded file on tallatro based on the temporary file guid.</summary>
      /// <param name="idFile">The file guid.</param>
      public Uri FormatUploadFileName(ObjectID idFile)
      {
         // idFile.Value must be a string in a Guid format, or the Guid constructor throws
         // FormatException.
         return FormatUploadFileName(new Guid(idFile.Value));
      }

      /// <summary>Constructs the url to the downloaded file on tallatro.</summary>
      /// <param name="file">The file for which to construct the url</param>
      /// <returns>The constructed url or null if no file is given.</returns>
      public Uri FormatDownloadFile(FileBO file)
      {
         if (file == null)
         {
            return null;
         }
         // UriBuilder keeps the scheme, host and port of ServerUrl but replaces its path, so any
         // path in ServerUrl is dropped here, unlike in the upload URL. File id "A", version "B"
         // and name "r.pdf" give the path "tallatro/PROD_ALLS/{A}/{B}_r.pdf".
         return new UriBuilder(ServerUrl) {
            Path = String.Format(
                   DOWNFILEFORMAT,
                   file.Id.Value,
                   file.LatestVersionId.Value,
                   file.Name)
         }.Uri;
      }

      public string FormatLocalFile(string strTempPath, ObjectID folderId, string strFilename)
      {
         // Yields strTempPath, then a subdirectory named after the folder id, then the file name,
         // so each tallatro folder gets its own local directory.
         return Path.Combine(Path.Combine(strTempPath, folderId.Value), strFilename);
      }

      /// <summary>Indicates whether or not a subfolder can be created for the specified parent.</summary>
      public bool CanCreateSubFolder(object parent)
      {
         return (parent is WorkspaceBO || parent is FileFolderBO);
      }

      /// <summary>
      /// Creates a subfolder.
      /// </summary>
      /// <param name="parent">Prarent object in which to create the folder.</param>
      /// <param name="strFolderName">Name of the folder.</param>
      /// <param name="workspaces">Existing workspaces.</param>
      /// <returns>The newly created folder or null if it could not be created.</returns>
      internal FileFolderBO CreateSubFolder(object parent, string strFolderName, List<WorkspaceBO> workspaces)
      {
         FileFolderBO folder = new FileFolderBO();
         folder.Id = PrvHierarchy.CreateObjectID();
         folder.OwnerId = m_prvUserId.Id;

         folder.Name = strFolderName;
         folder.Description = strFolderName;

         ObjectID orgId = null;
         // A workspace parent gives a top-level folder whose organization comes straight from the
         // workspace. Any parent that is neither type throws InvalidCastException in the else
         // branch, so callers check CanCreateSubFolder first.
         if (parent is WorkspaceBO)
         {
               folder.WorkspaceId = ((WorkspaceBO)parent).Id;
               folder.ParentFolderId = PrvHierarchy.EmptyID;
               orgId = ((WorkspaceBO)parent).OrganizationId;
         }
         else
         {
            folder.WorkspaceId = ((FileFolderBO)parent).WorkspaceId;
            folder.ParentFolderId = ((FileFolderBO)parent).Id;

            // For a folder parent, the organization comes from the parent's workspace, looked up
            // in the passed list; if it is not there, nothing is created.
            WorkspaceBO ws = PrvHierarchy.GetWorkspace(folder.WorkspaceId, workspaces);
            if (ws == null)
            {
               return null;
            }
            orgId = ws.OrganizationId;
         }

         // Create a new instance to avoid SOAP client proxy issue 
         // (if the file name is not valid the getter does not work).
         PrvManager privManager = new PrvManager(m_strServerUrl, CredentialMgr);

         // The && short-circuits, so SaveFolder runs only when the name is free; a taken name and
         // a failed save both give null.
         if (privManager.IFolderPM_IsNameAvailable(orgId, folder.WorkspaceId, folder.ParentFolderId, folder.Name) &&
             SaveFolder(folder))
         {
            return folder;
         }

         return null;
      }

      public FileUploadResultBO CompleteFileUpload(FileBO newFile)
      {
         if (newFile == null)
         {
            return null;
         }

         FileUploadBO descriptor = new FileUploadBO();
         descriptor.File = newFile;
         descriptor.IsNewFile = (false == newFile.IsUploadedFile);
         try
         {
            // Unlike the lookup methods, upload failures propagate to the caller.
            return m_prvMgr.IFilePM_Upload(descriptor);
         }
         catch (Exception e)
         {
            MethodBase.GetCurrentMethod();
            throw e;
         }
      }

      public FileBO GetFileInfo(string strFileName, ObjectID folderId)
      {
         try
         {
            return m_prvDash.IFilePM_GetByNameAndFolder(strFileName, folderId);
         }
         catch (SoapException e)
         {
            // A SOAP fault mentioning "Not Found" is the ordinary result for a missing file. It
            // and every other failure end in null, so callers cannot tell a missing file from an
            // error.
            if (!e.Message.Contains("Not Found"))
            {
               MethodBase.GetCurrentMethod();
            }
         }
         catch (Exception)
         {
            MethodBase.GetCurrentMethod();
         }

         return null;
      }

      public FileBO GetFileInfo(ObjectID fileId)
      {
         try
         {
            return m_prvDash.IFilePM_Get(fileId);
         }
         catch (Exception)
         {
            MethodBase.GetCurrentMethod();
         }

         return null;
      }

      public List<FileBO> GetFiles(FolderBaseDO folder)
      {
         try
         {
            // A null folder and any service failure both give null.
            if (folder == null)
            {
               return null;
            }

            return new List<FileBO>(m_prvDash.IFilePM_GetByFolder(folder.Id));
         }
         catch (Exception)
         {
            MethodBase.GetCurrentMethod();
         }

         return null;
      }

      public FileFolderBO GetFolderInfo(ObjectID folderId)
      {
         try
         {
            return (FileFolderBO)m_prvDash.IFolderPM_Get(folderId);
         }
         catch (Exception)
         {
            MethodBase.GetCurrentMethod();
         }

         return null;
      }

      public List<FileFolderBO> GetSubFolders(ObjectID folderId)
      {
         try
         {
            return new List<FileFolderBO>(m_prvDash.IFolderPM_GetSubFolders(folderId));
         }
         catch (Exception)
         {
            MethodBase.GetCurrentMethod();
         }

         return null;
      }

      public void DeleteFile(string strFileName, ObjectID folderId)
      {
         try
         {
            // A file that cannot be found makes this a no-op. Errors from the lookup or the delete
            // are swallowed, so the caller never learns of a failure.
            FileBO file = GetFileInfo(strFileName, folderId);
            if (file == null)
            {
               return;
            }
            DeleteFile(file.Id);
         }
         catch (Exception)
         {
            MethodBase.GetCurrentMethod();
         }
      }

      public void DeleteFile(ObjectID fileId)
      {
         try
         {
            m_prvMgr.IFilePM_Delete(fileId);
         }
         catch (Exception)
         {
            MethodBase.GetCurrentMethod();
         }
      }

      #region internal methods

      private UserBO GetCurrentUser()
      {
         try
         {
            // Uses the credentials stored for the dashboard's own URL, the same key the
            // constructor removes on failure.
            NetworkCredential netCred = CredentialMgr.GetCredential(new Uri(m_prvDash.Url));
            if (netCred == null)
            {
               return null;
            }

            // Without a domain in the login, the Tallatro domain is taken from the server URL
            // (e.g. "acme" for acme.tallatro.com); the name goes without a domain when there is none.
            string strDomain = netCred.Domain;
            if (String.IsNullOrEmpty(strDomain))
            {
               strDomain = GetPrvDomain(m_strServerUrl);
            }

            // Domain "sales" and user "kim" give "sales\kim"; with no domain, the bare user name
            // is used.
            string strUser = String.IsNullOrEmpty(strDomain) ? netCred.UserName : string.Format("{0}\\{1}", strDomain, netCred.UserName);

            return m_prvDash.IUserPM_GetByLogonName(strUser);
         }
         catch (InvalidOperationException)
         {
            Destory();
            return null;
         }
         catch (Exception e)
         {
            MethodBase.GetCurrentMethod();
            Errors.Report(Forms.Resources.Resources.LogOnErrorTitleString, e);
         }

         return null;
      }

      public string GetPrvDomain(string strUrlRealm)
      {
         if (strUrlRealm == null)
         {
            return null;
         }
         try
         {
            Regex reDomain = new Regex(@"(?i:(http\://|https\://)?(?<prvdom>.*).tallatro.com)");
            Match match = reDomain.Match(strUrlRealm);
            if (match.Success)
            {
               return match.Groups["prvdom"].Value;
            }
         }
         catch (Exception)
         {
            MethodBase.GetCurrentMethod();
         }
         return null;
      }

      protected bool SaveFolder(FileFolderBO folder)
      {
         // Starts as true and becomes false only when the save throws.
         bool bSuccess = true;
         try
         {
            m_prvMgr.IFolderPM_SaveFileFolder(folder);
         }
         catch (Exception)
         {
            bSuccess = false;
            MethodBase.GetCurrentMethod();
         }
         return bSuccess;
      }
      #endregion
   }
}
