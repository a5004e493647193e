/*
 * Connects the application to a Tallatro server's document store and keeps a local mirror of it in
 * a temp folder named after the server host. Server file URLs of the form
 * /tallatro/PROD_ALLS/{fileid}/{versionid}_name map to mirror paths of the form <temp>\<folder
 * guid>\name, and back again. Setting ProjectPath works out the server URL, the temp folder and
 * the workspace URL, and creates the Connecter that every server call goes through, so the other
 * members need it set first. CheckOut downloads a server file into its mirror path, while CheckIn
 * and PubishProject upload local files into the server folder that the mirror path names.
 * Transfers run on an asynchronous WebClient but are polled with DoEvents, so callers see them as
 * blocking calls; progress and errors go to the ProcessingBase progress dialog, and upload errors
 * decide whether Close asks before deleting the mirror.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DalsaBex.Web.Tallatro;
using DalsaBex.IO.Store.UI;
using DalsaBex.Forms;
using System.IO;
using System.Collections.Specialized;
using System.Net;
using System.Xml;
using System.ComponentModel;
using DalsaBex.IO.Store.UI.Tallatro;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using FileDialog = DalsaBex.IO.Store.UI.Tallatro.FileDialog;

namespace DalsaBex.IO.Store
{
	/// <summary>
	/// One instance serves one project. It holds one server URL, one mirror root and one connecter,
	/// and a single upload-error list shared by every upload until Close.
	/// </summary>
	public class Tallatro : ProcessingBase, IStore
	{
		#region Constants

		/// <summary>
		/// Matches server paths of the form /tallatro/PROD_ALLS/{fileid}/{versionid}_name; each id
		/// group takes exactly 38 characters, which fits a braced GUID such as
		/// {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}. The version id, underscore and file name are all
		/// optional.
		/// </summary>
		private const string FILE_URL_EXPRESSION = "(?i:/tallatro/PROD_ALLS/(?<fileid>[0-9a-fA-F{}-]{38})/(?<versionid>[0-9a-fA-F{}-]{38})?(_)?(?<filename>.*)?)";
		/// <summary>
		/// Matches a local path segment \{folderid}\name (or /{folderid}/name) after the temp folder
		/// prefix has been replaced by "~"; the folder id is an unbraced GUID of 8-4-4-4-12 hex digits.
		/// </summary>
		private const string LOCAL_FILE_EXPRESSION = @"(?i:[\\/](?<folderid>[a-fA-F\d]{8}-([a-fA-F\d]{4}-){3}[a-fA-F\d]{12})([\\/])?(?<filename>.*)?)";

		#endregion

		#region Members 

		/// <summary>
		/// Server client built from ServerUrl and the shared credential manager. It is null until a
		/// non-empty ProjectPath is set, and it is replaced each time one is.
		/// </summary>
		private Connecter m_thePrvConnecter;
		/// <summary>
		/// Collects errors from any upload or upload completion. Nothing here clears it, so once it
		/// holds an error, every later Close asks before cleaning up.
		/// </summary>
		private List<Exception> m_uploaderrors;
		private UriBuilder m_uriProjPath;
		/// <summary>
		/// The server URL followed by the tallatro path segment, exposed as ProjectLibrary.
		/// </summary>
		private UriBuilder m_uriProjWrkSpc;
		private string m_strServerUrl;
		private Form m_frmParent;
		/// <summary>
		/// Root of the local mirror: Common.TempFileFolder plus the project host. It is set only on
		/// the first InitPaths, so it keeps the first host even if ProjectPath later changes.
		/// </summary>
		private string m_strTempFolder;
		#endregion

		#region Constructors 

		public Tallatro(string strProjectPath)
		{
			// A null or empty path returns early from the setter, which leaves m_uriProjPath and
			// the connecter null.
			ProjectPath = strProjectPath;
			m_uploaderrors = new List<Exception>();
		}

		#endregion

		#region Properties 

		internal Connecter PrvConnecter
		{
			get { return m_thePrvConnecter; }
		}

		public string ProjectPath
		{
			get
			{
				// m_uriProjPath stays null until a non-empty value is set, so reading this earlier
				// dereferences null.
				return m_uriProjPath.Uri.ToString();
			}
			set
			{
				if (string.IsNullOrEmpty(value)) return;
				m_uriProjPath = new UriBuilder(value);

				// InitPaths must run first because the connecter is built from the ServerUrl it
				// computes. ServerUrlChangedEvent fires inside InitPaths, before the new connecter
				// is assigned, so handlers still see the previous one.
				InitPaths();
				m_thePrvConnecter = new Connecter(ServerUrl, Common.CredentialMgr);
			}
		}

		public Uri ProjectLibrary
		{
			get
			{
				// Null until a project path has been applied.
				if (m_uriProjWrkSpc != null)
					return m_uriProjWrkSpc.Uri;
				return null;
			}
		}


		public string ServerUrl
		{
			get { return m_strServerUrl; }
		}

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

		public string TempFileFolder
		{
			get
			{
				return m_strTempFolder;
			}
		}
		#endregion

		#region Events 

		public event EventHandler ServerUrlChangedEvent;
		/// <summary>
		/// Raised by InitPaths each time a project path is applied.
		/// </summary>
		internal void OnServerUrlChanged()
		{
			if (ServerUrlChangedEvent != null)
				ServerUrlChangedEvent(this, new EventArgs());
		}

		#endregion

		#region Methods 

		#region IStore implementation

		/// <summary>
		/// Builds the source-info XML first. For a local path it also creates the containing folder
		/// so the caller can write the file; for a URL nothing is created. The name is returned
		/// unchanged either way.
		/// </summary>
		public string CreateFile(string strFileName, out XmlNode xmlFileInfo)
		{
			xmlFileInfo = GetFileSourceInfo(strFileName);

			if (!Path.IsUrl(strFileName))
			{
				Directory.CreateDirectory(System.IO.Path.GetDirectoryName(strFileName));
			}

			return strFileName;
		}


		public DialogResult ShowSaveFileDialog(ref FileDialogArgs param)
		{
			FileDialog theDlg = new FileDialog();
			theDlg.FileDialogStyle = FileDialog.FileDialogType.SaveDialog;
			theDlg.PrvStore = this;
			theDlg.DefaultExt = param.DefaultExt;
			theDlg.FileName = param.FileName;
			theDlg.Filter = param.Filter;
			theDlg.FilterIndex = param.FilterIndex;
			// The dialog opens on the workspace of the given file or folder, which is null when it
			// can't be resolved.
			theDlg.InitialDirectory = GetWorkspaceId(param.InitialDirectory);
			theDlg.RestoreDirectory = param.RestoreDirectory;
			theDlg.ShowHelp = param.ShowHelp;
			theDlg.Title = param.Title;
			theDlg.OverwritePrompt = param.OverwritePrompt;

			DialogResult theDlgRes = theDlg.ShowDialog(Parent);
			if (theDlgRes == DialogResult.OK)
			{
				// The chosen name is combined with the mirror root and its folder is created, so
				// the caller receives a local path inside the mirror.
				param.FileName = Path.Combine(TempFileFolder, theDlg.FileName);

				Directory.CreateDirectory(System.IO.Path.GetDirectoryName(param.FileName));
				param.FilterIndex = theDlg.FilterIndex;
			}

			return theDlgRes;
		}

		/// <summary>
		/// Unlike the save dialog, the selected names are handed back exactly as the dialog gives
		/// them, and no mirror folder is created.
		/// </summary>
		public DialogResult ShowOpenFileDialog(ref FileDialogArgs param)
		{

			FileDialog theDlg = new FileDialog();
			theDlg.PrvStore = this;
			theDlg.Filter = param.Filter;
			theDlg.FilterIndex = param.FilterIndex;
			theDlg.InitialDirectory = GetWorkspaceId(param.InitialDirectory);
			theDlg.RestoreDirectory = param.RestoreDirectory;
			theDlg.ShowHelp = param.ShowHelp;
			theDlg.Title = param.Title;
			theDlg.History = param.LocationHistory;
			theDlg.MultiSelect = param.MultiSelect;

			DialogResult theDlgRes = theDlg.ShowDialog(Parent);
			if (theDlgRes == DialogResult.OK)
			{
				param.FileName = theDlg.FileName;
				param.FileNames = theDlg.FileNames.ToArray();
				param.FilterIndex = theDlg.FilterIndex;
			}

			return theDlgRes;
		}

		public DialogResult SelectFolder(ref FolderDialogArgs args)
		{
			SelectWorkspaceDialog dlg = new SelectWorkspaceDialog();
			dlg.PrvStore = this;
			dlg.CaptionText = args.Caption;
			dlg.History = args.LocationHistory;
			// The address box is forced on when no connecter exists.
			dlg.ShowAddress = args.ShowAddress || (m_thePrvConnecter == null);
			dlg.SelectedFolder = GetWorkspaceId(args.FolderName);
			DialogResult theDialogResult = dlg.ShowDialog(Parent);
			if (theDialogResult == DialogResult.OK)
			{
				// The selected folder id becomes a direct subfolder of the mirror root. When its
				// Value is an unbraced GUID, LOCAL_FILE_EXPRESSION reads it back as the folder id.
				args.FolderName = Path.Combine(TempFileFolder, dlg.SelectedFolder.Value);

				Directory.CreateDirectory(args.FolderName);
			}
			return theDialogResult;
		}

		public bool IsCheckedOut(string strFileName)
		{
			return false;
		}

		public string CheckedOutTo(string strFileName)
		{
			return null;
		}

		/// <summary>
		/// Maps the server URL to its mirror path, then downloads into that path. If the mapping
		/// gives null (an unknown file or a path outside the mirror), nothing is downloaded and
		/// null is returned; xfileinfo is null when no file info was found.
		/// </summary>
		public string CheckOut(string strFileName, ref XmlNode xfileinfo)
		{

			// An empty name is returned unchanged without any server call.
			if (string.IsNullOrEmpty(strFileName)) return strFileName;

			FileBO theFileToken = null;
			string theLocalFileName = ConvertPathToLocal(strFileName, out theFileToken);
			xfileinfo = GetFileSourceInfo(theFileToken);


			if (theLocalFileName != null)
				DownloadFile(new Uri(strFileName), theLocalFileName);

			return theLocalFileName;
		}

		public void CheckIn(string strFileName)
		{
			ObjectID fileFolderId;
			// The folder id comes from the GUID segment of the mirror path. The upload goes into
			// that server folder, as a new version of a same-named file or as a new file.
			string theFileName = ConvertLocalPathToStore(strFileName, out fileFolderId);
			UploadFile(fileFolderId, strFileName);
		}
		public void UndoCheckOut(string strFileName)
		{
		}

		public void Save(string strFileName)
		{

		}

		public void Save(StringCollection files)
		{
			foreach (string strFileName in files)
				Save(strFileName);
		}

		/// <summary>
		/// Accepts both server URLs and mirror paths, because ConvertLocalPathToStore turns either
		/// into a bare file name plus a folder id.
		/// </summary>
		public void DeleteFile(string strFullFileName)
		{
			string theFileName;
			ObjectID theFileFolderId;
			theFileName = ConvertLocalPathToStore(strFullFileName, out theFileFolderId);
			m_thePrvConnecter.DeleteFile(theFileName, theFileFolderId);
		}


		/// <summary>
		/// Looks for the relative file first in the folder its own path maps to. If that fails, it
		/// looks in the project's folder, or in the project subfolder whose id matches. Exceptions
		/// from these lookups are swallowed, leaving theFileItem as it was when the exception
		/// occurred.
		/// </summary>
		public string GetFileUrl(string strProjectFilePath, string strRelativeFilePath)
		{
			ObjectID projectFolderId;
			ConvertLocalPathToStore(strProjectFilePath, out projectFolderId);


			FileBO theFileItem = null;
			try
			{
				string theFolder = System.IO.Path.GetDirectoryName(strRelativeFilePath);
				ObjectID fileFolderId = null;
				ConvertLocalPathToStore(strRelativeFilePath, out fileFolderId);
				if (fileFolderId != null)
				{
					theFileItem = m_thePrvConnecter.GetFileInfo(System.IO.Path.GetFileName(strRelativeFilePath), fileFolderId);
				}

				if (theFileItem == null)
				{
					// get all subforder in current workspace
					if (!string.IsNullOrEmpty(theFolder))
					{
						List<FileFolderBO> subfolders = m_thePrvConnecter.GetSubFolders(projectFolderId);
						// Only a direct subfolder of the project folder whose id equals
						// fileFolderId is taken; otherwise the second lookup stays in the project
						// folder.
						FileFolderBO subfolder = subfolders.Find(delegate(FileFolderBO subFolder) { return PrvHierarchy.IsObjectIDEqual(subFolder.Id, fileFolderId); });
						if (subfolder != null)
							projectFolderId = subfolder.Id;
					}
					theFileItem = m_thePrvConnecter.GetFileInfo(System.IO.Path.GetFileName(strRelativeFilePath), projectFolderId);
				}

			}
			catch (Exception)
			{
			}


			Uri theDownloadFile = m_thePrvConnecter.FormatDownloadFile(theFileItem);

            return (theDownloadFile == null) ? null : theDownloadFile.ToString();	
		}

		#region Public APIs
		/// <summary>
		/// Reads the FolderID that GetFileSourceInfo wrote, looks the file up by name in that
		/// folder and returns its download URL unescaped, so %20 comes back as a space. A missing
		/// FolderID gives null, and any exception also ends in null, including a FolderID that
		/// isn't a GUID.
		/// </summary>
		public string GetFileUrl(string strFileName, XmlNode xmlFileInfo)
		{
			try
			{
				strFileName = System.IO.Path.GetFileName(strFileName);
				ObjectID idFolder = null;
				XmlNode node = xmlFileInfo.SelectSingleNode("//FolderID");
				if (node == null) return null;

				Guid id = new Guid(node.InnerText);
                idFolder = PrvHierarchy.CreateObjectID(id);

				FileBO file = m_thePrvConnecter.GetFileInfo(strFileName, idFolder);
				Uri theDownloadFile = m_thePrvConnecter.FormatDownloadFile(file);
				return (theDownloadFile == null) ? null : Uri.UnescapeDataString(theDownloadFile.ToString());
			}
			catch (Exception)
			{
				System.Reflection.MethodBase.GetCurrentMethod();
			}

			return null;
		}
		#endregion

		/// <summary>
		/// If any upload failed during this store's life, the user is asked first, and No keeps the
		/// mirror so local copies of unsent files stay. On Yes, or with no errors, the whole mirror
		/// is deleted recursively. An IOException leaves it in place; other exceptions propagate.
		/// </summary>
		public void Close()
		{
			if (m_uploaderrors != null && m_uploaderrors.Count > 0)
			{
				if (CommandBox.Show(Parent, Properties.Resources.CleanTempPromptString,
					Properties.Resources.CleanTempQuestionString, Properties.Resources.CleanTempTitleString,
					CommandBox.CommandBoxButtton.YesNo) == CommandBox.CommandBoxButtton.No)
					return;
			}
			try
			{
				if (!string.IsNullOrEmpty(TempFileFolder))
				{
					DirectoryInfo theDir = new DirectoryInfo(TempFileFolder);
					theDir.Delete(true);
				}
			}
			catch (System.IO.IOException)
			{
				System.Reflection.MethodBase.GetCurrentMethod();
			}
		}

		public bool FileExists(string strFileName)
		{
			return !string.IsNullOrEmpty(strFileName);
		}

		public string GetTitle()
		{
			// The Tallatro domain of the server, e.g. "acme" for acme.tallatro.com; other servers
			// are shown by their host name.
			string theDomain = GetPrvDomain(ServerUrl);
			return string.IsNullOrEmpty(theDomain) ? m_uriProjPath.Host : theDomain;
		}

		public string GetNewProjectPath()
		{
			// A new project is made in the local mirror of the server folder holding the project
			// path's file.
			ObjectID theFolderId;
			ConvertLocalPathToStore(ProjectPath, out theFolderId);
			// With no resolvable folder, the mirror root itself is returned.
			return (theFolderId == null) ? TempFileFolder : Path.Combine(TempFileFolder, theFolderId.Value);
		}

		#endregion

		#region IFileDialog 

		/// <summary>
		/// Returns only the name part of a server file URL, or an empty string when the URL doesn't
		/// match FILE_URL_EXPRESSION.
		/// </summary>
		public string GetFileTitle(string strFileUrl)
		{
			string fileId, versionId, filename;
			ParseServerFileInfo(strFileUrl, out fileId, out versionId, out filename);
			return filename;
		}

		public static bool IsSupported(string strServerURL)
		{
			string theUrl = strServerURL.ToLower();
			return Path.IsUrl(theUrl) && ( theUrl.Contains("tallatro.com") || theUrl.Contains("/tallatro/"));
		}

		#endregion

		/// <summary>
		/// Asks for a target folder, uploads each file into it and replaces each array entry in
		/// place with the unescaped download URL, so callers read the results from strFiles. Cancel
		/// returns false with nothing uploaded. An exception returns false, with entries already
		/// processed left replaced.
		/// </summary>
		public bool PubishProject(string[] strFiles, StringCollection history)
		{
			try
			{

				FolderDialogArgs args = new FolderDialogArgs();
				args.Caption = Properties.Resources.PublishCaptionString;
				args.LocationHistory = history;
				args.ShowAddress = true;
				DialogResult res = this.SelectFolder(ref args);
				if (res == DialogResult.Cancel) return false;

				// Only the folder part of this made-up path matters, because
				// ConvertLocalPathToStore takes the folder id from it; no such file is created.
				string strPlaceHolderFileName = Path.Combine(args.FolderName, "placeholder.xxx");
				ObjectID theWorkspaceId;
				ConvertLocalPathToStore(strPlaceHolderFileName, out theWorkspaceId);

				for (int i = 0; i < strFiles.Length; i++)
				{
					string strFile = strFiles[i];
					FileBO theNewFile = UploadFile(theWorkspaceId, strFile);
					Uri DownloadFile = m_thePrvConnecter.FormatDownloadFile(theNewFile);
					strFiles[i] = Uri.UnescapeDataString(DownloadFile.ToString());
				}
				return true;
			}
			catch (Exception)
			{
				System.Reflection.MethodBase.GetCurrentMethod();
				return false;
			}
		}

		#region Protected methods 

		protected void InitPaths()
		{
			if (m_uriProjPath == null) return;

			UriBuilder theWSUri = new UriBuilder(m_uriProjPath.Uri);
			theWSUri.Path = string.Empty;
			m_strServerUrl = Uri.UnescapeDataString(theWSUri.Uri.ToString() );
			m_strServerUrl = m_strServerUrl.TrimEnd('/');

			if (string.IsNullOrEmpty(m_strTempFolder))
				m_strTempFolder = Path.Combine(Common.TempFileFolder, m_uriProjPath.Host);

            m_uriProjWrkSpc = new UriBuilder(Path.Combine(m_strServerUrl, "tallatro"));
            
			OnServerUrlChanged();
		}

		/// <summary>
		/// Takes the file id from the URL and asks the server for the file to learn its folder. It
		/// then builds the mirror path from that folder and the name in the URL. It returns null
		/// when the server doesn't know the file or when the built path resolves outside the temp
		/// folder.
		/// </summary>
		protected string ConvertPathToLocal(string strServerFileName, out FileBO fileinfo)
		{
			string theLocalFileName;
			string fileId = string.Empty;
			string fileVersionId = string.Empty;
			string fileName = string.Empty;

            ParseServerFileInfo(strServerFileName, out fileId, out fileVersionId, out fileName);
			
			// A URL that doesn't match FILE_URL_EXPRESSION leaves fileId empty, so new Guid throws
			// and the exception reaches the caller.
			fileinfo = m_thePrvConnecter.GetFileInfo(PrvHierarchy.CreateObjectID(new Guid(fileId)) );

			if (fileinfo == null) return null;
			theLocalFileName = m_thePrvConnecter.FormatLocalFile(TempFileFolder, fileinfo.FolderId, fileName);
			if (!IsInsideTempFolder(theLocalFileName)) return null;

			// The folder is created here so the download that follows can write the file.
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(theLocalFileName));

			return theLocalFileName;
		}

		/// <summary>
		/// Both paths are made absolute, so relative parts and .. segments are resolved before
		/// comparing. The base gets exactly one trailing separator, so a sibling such as
		/// C:\Temp\hostX doesn't count as inside C:\Temp\host. Case is ignored in the comparison.
		/// </summary>
		private bool IsInsideTempFolder(string strLocalFileName)
		{
			if (string.IsNullOrEmpty(strLocalFileName) || string.IsNullOrEmpty(TempFileFolder)) return false;
			string theBase = System.IO.Path.GetFullPath(TempFileFolder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
			string theFull = System.IO.Path.GetFullPath(strLocalFileName);
			return theFull.StartsWith(theBase, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Returns the bare file name and sets idFolder. For a URL, the file id is looked up on the
		/// server to get the folder, which is null if the file is unknown. For a mirror path,
		/// C:\T\host\11111111-2222-3333-4444-555555555555\doc.txt gives folder 11111111-... and
		/// name doc.txt. A path without such a segment, or an empty mirror root, gives null.
		/// </summary>
		protected string ConvertLocalPathToStore(string strFileName, out ObjectID idFolder)
		{
			idFolder = null;
			string theUrl;
			if (Path.IsUrl(strFileName))
			{
                // theUrl receives the file name; the ids come back in the FileBO.
                string theFileId, theVersionId;
                FileBO fileInfo = ParseServerFileInfo(strFileName, out theFileId, out theVersionId, out theUrl);
				if (fileInfo != null)
					fileInfo = m_thePrvConnecter.GetFileInfo(fileInfo.Id);
				if (fileInfo != null)
					idFolder = fileInfo.FolderId;

				return theUrl;
			}
			if (string.IsNullOrEmpty(TempFileFolder)) return null;

			// The pattern is unanchored and takes the first match. Replacing the root first stops
			// any GUID-shaped segment inside the temp path from being taken as the folder id.
			// Replace is case-sensitive.
			string strResolvedFilePath = strFileName.Replace(TempFileFolder, "~");

			Regex theFileMatch =	new Regex(LOCAL_FILE_EXPRESSION);
			Match theFileMatch1 = theFileMatch.Match(strResolvedFilePath);
			if (!theFileMatch1.Success) return null;

			string theFileFolder = theFileMatch1.Groups["folderid"].Value;
			theUrl = theFileMatch1.Groups["filename"].Value;

			// The regex has already checked the GUID format, so this parse can't fail.
			idFolder = PrvHierarchy.CreateObjectID(new Guid(theFileFolder));

			return theUrl;
		}

		/// <summary>
		/// An empty id string becomes a Guid.Empty id, and a non-empty one must parse as a GUID or
		/// new Guid throws. Callers in this class pass an empty folder for server URLs and an empty
		/// file id and version for mirror paths.
		/// </summary>
		protected FileBO CreateFileBo(string strFileId, string strFolderId, string strVersionId, string strFileName)
		{
			Guid id;
			FileBO theFileInfo = new FileBO();
			id = string.IsNullOrEmpty(strFileId) ? Guid.Empty : new Guid(strFileId);
			theFileInfo.Id = PrvHierarchy.CreateObjectID(id);

			id = string.IsNullOrEmpty(strVersionId) ? Guid.Empty : new Guid(strVersionId);
			theFileInfo.LatestVersionId = PrvHierarchy.CreateObjectID(id);

			id = string.IsNullOrEmpty(strFolderId) ? Guid.Empty : new Guid(strFolderId);
			theFileInfo.FolderId = PrvHierarchy.CreateObjectID(id);

			theFileInfo.Name = strFileName;
			return theFileInfo;
		}

		/// <summary>
		/// Uses the same pattern as ConvertLocalPathToStore but makes no server call. The result
		/// carries only a folder id and a name; its file and version ids are Guid.Empty.
		/// </summary>
		private FileBO ParseLocalFileInfo(string strLocalFileName)
		{
			Guid fileId = Guid.Empty;
			string fileName;
			string fileFolderId;
			string fileVersionId;
			string strFileUrl;
			FileBO theFileInfo = null;

			fileName = fileFolderId = fileVersionId = strFileUrl = string.Empty;

			if (string.IsNullOrEmpty(strLocalFileName)) return theFileInfo;

			string strResolvedFilePath = strLocalFileName.Replace(TempFileFolder, "~");

			Regex theFileMatch = new Regex(LOCAL_FILE_EXPRESSION);
			Match theFileMatch1 = theFileMatch.Match(strResolvedFilePath);
			if (!theFileMatch1.Success) return theFileInfo;

			fileFolderId = theFileMatch1.Groups["folderid"].Value;
			fileName = theFileMatch1.Groups["filename"].Value;
			theFileInfo = CreateFileBo(strFileUrl, fileFolderId, fileVersionId, fileName);

			return theFileInfo;
		}

        /// <summary>
        /// Only the unescaped path of the URI is matched, so host and query don't matter. For
        /// /tallatro/PROD_ALLS/{A}/{B}_report.doc, with A and B as braced GUIDs, the result is
        /// fileid {A}, versionid {B} and name report.doc. Without a version, {A}/report.doc gives
        /// an empty versionid. Non-matching or malformed input returns null with all outs empty.
        /// </summary>
        private FileBO ParseServerFileInfo(string strServerFileName, out string strFileId, out string strVersionId, out string strFileName)
		{
			strFileId = strVersionId = strFileName = string.Empty;
			if (string.IsNullOrEmpty(strServerFileName)) return null;

			UriBuilder theUri;
			try
			{
				theUri = new UriBuilder(strServerFileName);
			}
			catch (UriFormatException)
			{
				return null;
			}
			Regex theFileMatch =	new Regex(FILE_URL_EXPRESSION);
			Match theFileMatch1 = theFileMatch.Match(theUri.Uri.LocalPath);
			if (!theFileMatch1.Success) return null;

			strFileId = theFileMatch1.Groups["fileid"].Value;
			strVersionId = theFileMatch1.Groups["versionid"].Value;
			strFileName = theFileMatch1.Groups["filename"].Value;

			return CreateFileBo(strFileId, string.Empty, strVersionId, strFileName);
		}

		/// <summary>
		/// A server URL's file id is looked up to find its folder; otherwise the GUID segment of
		/// the mirror path gives the folder. That folder is then looked up and its WorkspaceId is
		/// returned. A null at any step gives null.
		/// </summary>
		protected ObjectID GetWorkspaceId(string strFileUrl)
		{
			ObjectID theWorkspaceId = null;
			if (string.IsNullOrEmpty(strFileUrl)) return null;

			string fileId;
			string versionId;
			string fileName;

			ParseServerFileInfo(strFileUrl, out fileId, out versionId, out fileName);
			if (!string.IsNullOrEmpty(fileId))
			{
				FileBO theFileInfo = m_thePrvConnecter.GetFileInfo(PrvHierarchy.CreateObjectID(new Guid(fileId)));
				if (theFileInfo != null)
					theWorkspaceId = theFileInfo.FolderId;
			}
			else
				ConvertLocalPathToStore(strFileUrl, out theWorkspaceId);

			if (theWorkspaceId == null) return null;

			FileFolderBO theFolder = m_thePrvConnecter.GetFolderInfo(theWorkspaceId);
			if (theFolder != null)
				return theFolder.WorkspaceId;

			return null;

		}

		/// <summary>
		/// A URL must yield a file id, and a mirror path only needs its folder segment. As a
		/// result, URL-based XML has an empty folder id and path-based XML has empty file and
		/// version ids, because no server lookup happens here.
		/// </summary>
		protected XmlNode GetFileSourceInfo(string strFileUrl)
		{
			string fileid = null;
			string versionId;
			string fileName;

			versionId = fileName = string.Empty;

			if (string.IsNullOrEmpty(strFileUrl)) return null;

            FileBO theFileInfo;
		                
            if (Path.IsUrl(strFileUrl))
            {
                theFileInfo = ParseServerFileInfo(strFileUrl, out fileid, out versionId, out fileName);
                if (string.IsNullOrEmpty(fileid)) return null;
            }
            else
            {
                theFileInfo = ParseLocalFileInfo(strFileUrl);
                if (theFileInfo == null) return null;
            }

			return GetFileSourceInfo(theFileInfo);
		}

		/// <summary>
		/// Returns a detached element that is never appended to doc. Its children are ServerUrl,
		/// FolderID, FileID, LatestVersionID and WorkspaceID, and the last stays empty because
		/// filename is never assigned.
		/// </summary>
		protected XmlNode GetFileSourceInfo(FileBO filebo)
		{
			string filename = string.Empty;
			if (filebo == null) return null;
			StringBuilder theBuilder = new StringBuilder();

			XmlDocument doc = new XmlDocument();

			// The element is named after the runtime type, for example DalsaBex.IO.Store.Tallatro.
			// GetFileUrl(string, XmlNode) later reads FolderID back from this node with
			// "//FolderID".
			XmlNode node = doc.CreateNode(XmlNodeType.Element, this.GetType().ToString(), "");

			theBuilder.AppendFormat("<ServerUrl>{0}</ServerUrl>", m_strServerUrl);
			theBuilder.AppendFormat("<FolderID>{0}</FolderID>", filebo.FolderId.Value);
			theBuilder.AppendFormat("<FileID>{0}</FileID >", filebo.Id.Value);
			theBuilder.AppendFormat("<LatestVersionID >{0}</LatestVersionID >", filebo.LatestVersionId.Value);
			theBuilder.AppendFormat("<WorkspaceID>{0}</WorkspaceID>", filename);
			node.InnerXml = theBuilder.ToString();

			return node;
		}

		protected string GetPrvDomain(string strUrlRealm)
		{
			if (strUrlRealm == null) return null;
			try
			{
				Regex re = new Regex("(?i:(http\\://|https\\://)?(?<prvdom>.*).tallatro.com)");
				Match match = re.Match(strUrlRealm);
				if (match.Success)
					return match.Groups["prvdom"].Value;
			}
			catch (Exception)
			{
				System.Reflection.MethodBase.GetCurrentMethod();
			}
			return null;
		}

		/// <summary>
		/// Uploads one local file as a new version into idFolder, then registers it with
		/// CompleteUpload. A missing local file returns null at once. Any exception is added to
		/// m_uploaderrors and gives null.
		/// </summary>
		protected FileBO UploadFile(ObjectID idFolder, string localPath)
		{
			string theTempFileName = null;

			FileInfo theFile = new FileInfo(localPath);

			FileBO theLastestVersionFile = null;
			try
			{
				try
				{

					if (!theFile.Exists) return null;
					// Create a new WebClient instance.
					WebClient wc = new WebClient();
					string theFileName = System.IO.Path.GetFileName(localPath);

					// There are two completion handlers: the named one records errors, and the
					// anonymous one sets the flag that the polling loop waits on.
					wc.UploadFileCompleted += new UploadFileCompletedEventHandler(wc_UploadFileCompleted);
					bool theCompleted = false;
					wc.UploadFileCompleted += delegate { theCompleted = true; };
					wc.UploadProgressChanged += new UploadProgressChangedEventHandler(wc_UploadProgressChanged);

					this.InitWndProgress(Parent, Properties.Resources.UploadFileTitleString, 100, null);
					this.ProgressDlg.CurrentAction = Properties.Resources.UploadFileTitleString;
					this.ProgressDlg.AddResult(Properties.Resources.UploadFileResultString, theFileName, TimeSpan.Zero);
					this.ProgressDlg.CloseWhenComplete = true;

					// An existing file of the same name in the folder is reused, so the upload
					// becomes its next version; otherwise a new record owned by the current user
					// is built.
					theLastestVersionFile = m_thePrvConnecter.GetFileInfo(System.IO.Path.GetFileName(theFileName), idFolder);
					if (theLastestVersionFile == null)
					{
						theLastestVersionFile = new FileBO();
						theLastestVersionFile.Name = theFileName;
						theLastestVersionFile.OwnerId = m_thePrvConnecter.UserId.Id;
						theLastestVersionFile.FolderId = idFolder;
						theLastestVersionFile.Priority = FilePriority.Normal;
					}
					// A fresh version id is made on every upload, and the server upload URL is
					// derived from it.
					theLastestVersionFile.LatestVersionId = PrvHierarchy.CreateObjectID(Guid.NewGuid());
					theLastestVersionFile.LatestVersionSize = (int)theFile.Length;

					Uri uploadPath = m_thePrvConnecter.FormatUploadFileName(theLastestVersionFile.LatestVersionId);

						// This is a trial open. If the file can't be opened for reading, it is
						// copied to a new temp file and the copy is uploaded instead; the finally
						// block deletes the copy.
						FileStream theStream = null;
						try
						{
							theStream = theFile.OpenRead();
							theStream.Close();
						}
						catch (Exception)
						{
							if (theStream != null)
								theStream.Close();
							theTempFileName = System.IO.Path.GetTempFileName();
							theFile.CopyTo(theTempFileName, true);
							localPath = theTempFileName;
						}

					wc.Credentials = Common.CredentialMgr.GetCredentials(uploadPath);
					// The FileBO is passed as user state so that wc_UploadFileCompleted can name
					// the file in an error.
					wc.UploadFileAsync(uploadPath, "PUT", localPath, theLastestVersionFile);

					// Polling with DoEvents keeps the UI and the progress dialog responsive while
					// the call stays synchronous for the caller. Progress and completion events
					// run on this thread during DoEvents; completion comes after IsBusy turns false.
					while (wc.IsBusy || !theCompleted)
					{
						Thread.Sleep(500);
						Application.DoEvents();
					}
					// The upload is registered with the server only when no errors were recorded;
					// otherwise the partly uploaded version is left uncommitted and no file is returned.
					theLastestVersionFile = this.ProgressDlg.HasExceptions ? null : CompleteUpload(theLastestVersionFile);
				}
				catch (Exception ex)
				{
					System.Reflection.MethodBase.GetCurrentMethod();
					this.m_uploaderrors.Add(ex);
					theLastestVersionFile = null;
				}

			}
			finally
			{
				if (!string.IsNullOrEmpty(theTempFileName))
				{
					File.Delete(theTempFileName);
				}
			}
			return theLastestVersionFile;
		}

		/// <summary>
		/// Tells the server the uploaded version is complete and returns the file record from the
		/// result. A failure is shown in the progress dialog, preferring the inner exception, and
		/// recorded in m_uploaderrors. The dialog is marked complete either way.
		/// </summary>
		protected FileBO CompleteUpload(FileBO newFile)
		{
			if (newFile == null) return null;
			FileUploadResultBO theResult = null;
			try
			{
				theResult = m_thePrvConnecter.CompleteFileUpload(newFile);
			}
			catch (Exception e)
			{

				this.ProgressDlg.AddResult(Properties.Resources.FileUploadFailString, newFile.Name, TimeSpan.Zero, e.InnerException != null ? e.InnerException : e);
				m_uploaderrors.Add(e);
			}
			this.ProgressDlg.SetComplete(Properties.Resources.FileUploadCompleteString);
			if (theResult == null) return null;
			return theResult.File;
		}
		#endregion 

		/// <summary>
		/// Uses the same polling pattern as UploadFile. Errors are not rethrown; if the progress
		/// dialog holds any, the partly written local file is deleted. Download failures are not
		/// added to m_uploaderrors, so they don't trigger the prompt in Close.
		/// </summary>
		protected void DownloadFile(Uri uriFile, string strFileName)
		{
			try
			{
				WebClient wc = new WebClient();
				wc.Credentials = Common.CredentialMgr.GetCredentials(uriFile);
				wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
				bool theCompleted = false;
				wc.DownloadFileCompleted += delegate { theCompleted = true; };
				wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);

				this.InitWndProgress(Parent, Properties.Resources.DownloadFileTitleString, 100, null);
				this.ProgressDlg.CloseWhenComplete = true;

				// The URL text is passed as user state, and wc_DownloadFileCompleted shows it in
				// the result line.
				wc.DownloadFileAsync(uriFile, strFileName, uriFile.AbsoluteUri);

				while (wc.IsBusy || !theCompleted)
				{
					Thread.Sleep(500);
					Application.DoEvents();
				}

				if (this.ProgressDlg.HasExceptions)
				{
					try
					{
						File.Delete(strFileName);
					}
					catch (Exception)
					{
						System.Reflection.MethodBase.GetCurrentMethod();
					}
				}
			}
			catch (WebException)
			{
				System.Reflection.MethodBase.GetCurrentMethod();
			}
			catch (Exception)
			{
				System.Reflection.MethodBase.GetCurrentMethod();
			}
		}

		/// <summary>
		/// Mirrors the dialog's percentage and cancels the transfer when the user aborts in the
		/// progress dialog. Exceptions here are swallowed so the transfer isn't disturbed.
		/// </summary>
		private void wc_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
		{
			try
			{
				this.ProgressDlg.ProgressValue = e.ProgressPercentage;
				if (this.ProgressDlg.IsAborted)
				{
					WebClient wc = sender as WebClient;
					if (wc != null)
						((WebClient)sender).CancelAsync();
				}
			}
			catch (Exception)
			{
				System.Reflection.MethodBase.GetCurrentMethod();
			}
		}

		/// <summary>
		/// Only failures are reported here. A successful upload is reported later, when
		/// CompleteUpload marks the dialog complete.
		/// </summary>
		private void wc_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
		{

			FileBO fileInfo = e.UserState as FileBO;
			if (e.Error != null)
			{
				this.ProgressDlg.AddResult(Properties.Resources.FileUploadFailString, fileInfo.Name, TimeSpan.Zero, e.Error);
				m_uploaderrors.Add(e.Error);
			}
		}

		/// <summary>
		/// Same behaviour as the upload progress handler, applied to downloads.
		/// </summary>
		private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			try
			{
				this.ProgressDlg.ProgressValue = e.ProgressPercentage;
				if (this.ProgressDlg.IsAborted)
				{
					WebClient wc = sender as WebClient;
					if (wc != null)
						((WebClient)sender).CancelAsync();
				}
			}
			catch (Exception)
			{
				System.Reflection.MethodBase.GetCurrentMethod();
			}
		}

		/// <summary>
		/// On success, the upload result label is reused for the entry. SetComplete is called in
		/// both cases.
		/// </summary>
		private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			string fileName = e.UserState as string;
			if (e.Error != null)
			{
				this.ProgressDlg.AddResult(Properties.Resources.FileDownloadFailString, fileName, TimeSpan.Zero, e.Error);
			}
			else
				this.ProgressDlg.AddResult(Properties.Resources.UploadFileResultString, fileName, TimeSpan.Zero, e.Error);

			this.ProgressDlg.SetComplete(Properties.Resources.FileDownloadCompleteString);
		}

		#endregion

	}
}
