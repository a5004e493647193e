/*
 * Translates between absolute file system paths and the project-relative URLs stored on the
 * project's data files. Paths under the project folder are stored relative to it and joined back
 * onto the folder when resolved. Absolute URLs that point elsewhere are re-rooted under the
 * project folder with GetCommonFilePath. The indexer finds a stored entry by matching file name
 * and size against a file on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DalsaBex.Meridian.WinApp.Logic
{
    /// <summary>
    /// Used to help translate between file system path and URL.
    /// </summary>
    internal class ProjectFiles
    {
        /// <summary>
        /// Left null when the constructor gets no project, so every member that reads these fields
        /// needs a non-null project.
        /// </summary>
        private ProjectDataFileCollection m_dataFiles;
        private DirectoryInfo m_projPath;
        private Project m_theProject;

        internal ProjectFiles(Project theProject, String strProjectFile)
        {
            if (theProject == null)
                return;

            m_theProject = theProject;

            m_dataFiles = theProject.Data.Files;
            // The project folder is the directory holding the project file; all relative URLs
            // resolve against it.
            m_projPath = new DirectoryInfo(Path.GetDirectoryName(strProjectFile));
        }


        internal ProjectDataFile this[String url]
        {
            get { return GetProjectFile(url); }
        }

        internal DirectoryInfo ProjectPath
        {
            get { return m_projPath; }
            set { m_projPath = value; }
        }

        internal String DataFileUrl
        {
            get
            {
                // Resolves to a path only when exactly one Data-type file exists; none, several or
                // a null entry give null.
                String[] urls = GetProjectFileUrl(ProjectDataFileType.Data);
                if (urls == null)
                    return null;
                if (urls.Length != 1)
                    return null;
                return urls[0];
            }
        }

        internal ProjectDataFile Add(String strDataFile,
                                                ProjectDataFileType projectDataFileType,
                                                String strId)
        {
            String strUrl = strDataFile;
            // Files under the project folder are stored relative to it, e.g. root C:\Proj and
            // C:\Proj\data\a.dat become data\a.dat; the extra 1 also drops the separator.
            if (IsInProjectPath(strDataFile))
                strUrl = strDataFile.Remove(0, m_projPath.FullName.Length + 1);
            return m_dataFiles.Add(strUrl, projectDataFileType, strId);
        }

        internal void SetFileUrl(ProjectDataFile pdf, String strFilePath)
        {
            if (IsInProjectPath(strFilePath))
                strFilePath = strFilePath.Remove(0, m_projPath.FullName.Length + 1);
            pdf.Url = strFilePath;
        }
        
        private bool IsInProjectPath(String strPath)
        {
            String strRoot = m_projPath.FullName;
            // The separator check rejects sibling folders sharing a prefix, so C:\Proj2\x is not
            // inside C:\Proj. The prefix match is ordinal and so case-sensitive.
            return strPath.Length > strRoot.Length
                && strPath.StartsWith(strRoot, StringComparison.Ordinal)
                && (strPath[strRoot.Length] == Path.DirectorySeparatorChar
                    || strPath[strRoot.Length] == Path.AltDirectorySeparatorChar);
        }

        internal String[] GetProjectFileUrl(ProjectDataFileType type)
        {
            ProjectDataFile[] tmpFiles = m_dataFiles.SubSet(type).ToArray();
            String[] retFiles = new String[tmpFiles.Length];

            for (int i = 0; i < tmpFiles.Length; i++)
            {
                ProjectDataFile pDataFile = tmpFiles[i];
                if (pDataFile == null)
                {
                    // A single null entry makes the whole result null, not just that slot.
                    return null;
                }

                if (!Path.IsPathRooted(pDataFile.Url))
                {
                    retFiles[i] = Path.Combine(m_projPath.FullName, pDataFile.Url);
                }
                else if( pDataFile.Url.IndexOf(m_projPath.FullName, StringComparison.CurrentCultureIgnoreCase) < 0 )
                {
                    //
                    // This is a full path to a different location than the project
                    // path - so stop looking just build the path to point back to the
                    // local folder
                    //
                    String szFilePath = GetCommonFilePath(Path.GetFullPath(pDataFile.Url),
                                                                     m_projPath.FullName);
                    String szFileName = Path.GetFileName(pDataFile.Url);
                    retFiles[i] = Path.Combine(szFilePath, szFileName);
                }
                else 
                    retFiles[i] = pDataFile.Url;
            }

            return retFiles;
        }

        internal String GetProjectFileUrl(ProjectDataFile pdf)
        {
            // Without a project store, the URL is only joined onto the project folder.
            if (m_theProject == null || m_theProject.Store == null)
                return GetProjectFileUrl(pdf.Url);

            // Entries without source info are resolved through the store against the single data
            // file URL, which may be null.
            String url = (pdf.SourceInfo == null)
                            ? m_theProject.Store.GetFileUrl(DataFileUrl, pdf.Url)
                            : m_theProject.Store.GetFileUrl(pdf.Url, pdf.SourceInfo.FileInfo);

            return url;
        }

        internal String GetProjectFileUrl(String strRelativeFileName)
        {
            if (String.IsNullOrEmpty(strRelativeFileName))
                return strRelativeFileName;

            // Path.Combine returns the second argument unchanged when it is rooted, so absolute
            // URLs pass through.
            return Path.Combine(m_projPath.FullName, strRelativeFileName);
        }

        internal String[] ToArray()
        {
            // Resolves the Document-type files the same way as GetProjectFileUrl.
            return GetProjectFileUrl(ProjectDataFileType.Document);
        }

        internal int IndexOf(ProjectDataFileType type)
        {
            for (int i = 0; i < m_dataFiles.Count; i++)
                if (m_dataFiles[i].Type == type)
                    return i;
            // Returns the first position of that type in the collection, or -1 if there is none.
            return -1;
        }

        // Find the matching directory paths
        protected static String GetCommonFilePath(String szFilePath, String szProjPath)
        {
            // Only the last folder name of the project path is searched for, scanning the file
            // path from its end. Worked: project D:\Work\Proj and file C:\Old\Proj\sub\a.dat match
            // Proj at index 2, so sub is appended to give D:\Work\Proj\sub. With no match iFile
            // ends at -1 and becomes 1, which keeps every folder after the drive, so
            // C:\Other\x\a.dat gives D:\Work\Proj\Other\x.
            String szFile;

            // Split out the string on the directory
            char[] chSplit = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            String[] szProjDirs = szProjPath.Split(chSplit);
            String[] szFileDirs = szFilePath.Split(chSplit);

            // Initialize the end of the array 
            int iProj = szProjDirs.Length - 1;
            int iFile = szFileDirs.Length - 1;

            // Count back until we've found the point of commonality
            while (iProj > -1 && iFile > -1 &&
                   String.Compare(szProjDirs[iProj], szFileDirs[iFile], true) != 0)
            {
                iFile--;
            }
            szFile = szProjPath;

            // Build the return path from the common path and then point
            // back to the directory above the calling file - we add 1
            // here to jump over the matched folder, and stop before the last
            // segment since it represents the containing file name and not
            // the path.
            iFile = Math.Max(iFile, 0) + 1;
            while (iFile < szFileDirs.Length - 1)
                szFile = Path.Combine(szFile, szFileDirs[iFile++]);
            return szFile;
        }

        private ProjectDataFile GetProjectFile(String url)
        {
            if (String.IsNullOrEmpty(url))
                return null;

            try
            {
                FileInfo fi = new FileInfo(url);
                if (fi == null || !fi.Exists)
                    return null;

                for (int i = 0; i < m_dataFiles.Count; i++)
                {
                    String projUrl = GetProjectFileUrl(m_dataFiles[i].Url);
                    FileInfo file = new FileInfo(projUrl);
                    // Entries match by file name and byte length, not full path, so same-named
                    // files of equal size in different folders match the first stored one.
                    if (file.Name == fi.Name && file.Length == fi.Length)
                        return m_dataFiles[i];
                }
            }
            catch (Exception)
            {
                System.Reflection.MethodBase mdbase = System.Reflection.MethodBase.GetCurrentMethod();
            }
            // Reached when the URL is empty, the file is missing, nothing matches, or any
            // exception occurs, such as a stored file that no longer exists.
            return null;
        }

    }
}
