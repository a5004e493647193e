using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DalsaBex.Web;

namespace DalsaBex.IO.Store
{
    /// <summary>Picks the file store for a project path or URL and forwards every store operation to it.</summary>
    public class Common : IStore
    {
        private static CredentialManager m_credentialMgr = new CredentialManager();
        private IStore m_store;

        /// <summary>Initializes the store for the given project path: Tallatro for a Tallatro URL, SharePoint for any other URL, otherwise a network folder.</summary>
        /// <param name="strProjectPath">The project path or URL.</param>
        public Common(string strProjectPath)
        {
            if (Tallatro.IsSupported(strProjectPath))
                m_store = new Tallatro(strProjectPath);
            else if (WSS.IsSupported(strProjectPath))
                m_store = new WSS(strProjectPath);
            else
                m_store = new Network(strProjectPath);
        }

        #region Static members
        /// <summary>Returns the credentials cache shared by all stores of the application.</summary>
        internal static CredentialManager CredentialMgr { get { return m_credentialMgr; } }

        /// <summary>Returns the root folder of the local copies of server files; each server gets a folder named after its host below it.</summary>
        internal static string TempFileFolder { get { return System.IO.Path.GetTempPath(); } }

        /// <summary>Determines whether the given file exists and is read-only or locked by another process.</summary>
        /// <param name="strFileName">File name of the file to check.</param>
        /// <returns>Returns true if the file cannot be opened for writing; otherwise false.</returns>
        internal static bool IsReadOnly(string strFileName)
        {
            if (!File.Exists(strFileName))
                return false;
            if ((File.GetAttributes(strFileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                return true;
            try
            {
                using (File.Open(strFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
            }
            catch (IOException)
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return true;
            }
            return false;
        }

        /// <summary>Determines whether the given argument names a file a project can be made from: an existing file or a server URL.</summary>
        /// <param name="strFileName">File name or URL to check.</param>
        /// <returns>Returns true for a URL or an existing file; otherwise false.</returns>
        public static bool CheckFileExists(string strFileName)
        {
            return Path.IsUrl(strFileName) || File.Exists(strFileName);
        }
        #endregion

        #region Properties
        /// <summary>Returns true if the project is kept on a server; false for a network folder.</summary>
        public bool IsOnline { get { return !(m_store is Network); } }

        /// <summary>Returns the server URL of a server store, or null for a network folder.</summary>
        public string ServerUrl
        {
            get
            {
                Tallatro theTallatroStore = m_store as Tallatro;
                WSS theWssStore = m_store as WSS;
                if (theTallatroStore != null)
                    return theTallatroStore.ServerUrl;
                return (theWssStore == null) ? null : theWssStore.ServerUrl;
            }
        }
        #endregion

        #region IStore Implementation
        public string ProjectPath { get { return m_store.ProjectPath; } set { m_store.ProjectPath = value; } }
        public Uri ProjectLibrary { get { return m_store.ProjectLibrary; } }
        public Form Parent { get { return m_store.Parent; } set { m_store.Parent = value; } }
        public event EventHandler ServerUrlChangedEvent
        {
            add { m_store.ServerUrlChangedEvent += value; }
            remove { m_store.ServerUrlChangedEvent -= value; }
        }

        public string CreateFile(string strFileName, out XmlNode xmlFileInfo)
        {
            return m_store.CreateFile(strFileName, out xmlFileInfo);
        }
        public DialogResult ShowSaveFileDialog(ref FileDialogArgs param)
        {
            return m_store.ShowSaveFileDialog(ref param);
        }
        public DialogResult ShowOpenFileDialog(ref FileDialogArgs param)
        {
            return m_store.ShowOpenFileDialog(ref param);
        }
        public DialogResult SelectFolder(ref FolderDialogArgs args)
        {
            return m_store.SelectFolder(ref args);
        }
        public string CheckOut(string strFileName, ref XmlNode xmlFileInfo)
        {
            return m_store.CheckOut(strFileName, ref xmlFileInfo);
        }
        public void UndoCheckOut(string strFileName)
        {
            m_store.UndoCheckOut(strFileName);
        }
        public void CheckIn(string strFileName)
        {
            m_store.CheckIn(strFileName);
        }
        public void Save(string strFileName)
        {
            m_store.Save(strFileName);
        }
        public void Save(StringCollection files)
        {
            m_store.Save(files);
        }
        public void DeleteFile(string strFileName)
        {
            m_store.DeleteFile(strFileName);
        }
        public string GetFileUrl(string strProjectFilePath, string strRelativeFilePath)
        {
            return m_store.GetFileUrl(strProjectFilePath, strRelativeFilePath);
        }
        public string GetFileUrl(string strFileName, XmlNode xmlFileInfo)
        {
            return m_store.GetFileUrl(strFileName, xmlFileInfo);
        }
        public void Close()
        {
            m_store.Close();
        }
        public bool FileExists(string strFileName)
        {
            return m_store.FileExists(strFileName);
        }
        public string GetFileTitle(string strFileUrl)
        {
            return m_store.GetFileTitle(strFileUrl);
        }
        public string GetTitle()
        {
            return m_store.GetTitle();
        }
        public string GetNewProjectPath()
        {
            return m_store.GetNewProjectPath();
        }
        #endregion
    }
}
