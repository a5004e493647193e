using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// The files of a project as <see cref="ProjectFile"/>s, kept in step with the project data's
    /// file list. Paths inside the project folder are stored relative to it.
    /// </summary>
    public class ProjectFileCollection : ObservableCollection<ProjectFile>
    {
        private readonly Project project;
        private readonly string dataFileUrl;

        /// <summary>
        /// localDataFile is the project data file on this computer: the file itself, or the local
        /// copy of a project kept on a server.
        /// </summary>
        internal ProjectFileCollection(Project project, string dataFileUrl, string localDataFile)
        {
            this.project = project;
            this.dataFileUrl = dataFileUrl;
            ProjectPath = new DirectoryInfo(Path.GetDirectoryName(Path.GetFullPath(localDataFile)));
            foreach (ProjectDataFile pdf in project.Data.Files)
                Items.Add(new ProjectFile(this, pdf));
            project.Data.Files.CollectionChanged += DataFilesCollectionChanged;
        }

        /// <summary>
        /// The file whose path is the given one (the full name of a Word document), or null.
        /// </summary>
        public ProjectFile this[string fullName]
        {
            get
            {
                if (string.IsNullOrEmpty(fullName))
                    return null;
                return this.FirstOrDefault(f => IsSamePath(f.FullPath, fullName) || (f.LocalPath != null && IsSamePath(f.LocalPath, fullName)));
            }
        }

        internal Project Project
        {
            get { return project; }
        }

        /// <summary>
        /// The project folder (for a project on a server, the folder of its local copy).
        /// </summary>
        public DirectoryInfo ProjectPath { get; private set; }

        /// <summary>
        /// The path or URL of the project data file (.mpml).
        /// </summary>
        public string DataFileUrl
        {
            get { return dataFileUrl; }
        }

        public ProjectFile GetByFileId(Guid fileId)
        {
            return this.FirstOrDefault(f => f.FileId == fileId);
        }

        /// <summary>
        /// Adds a file to the project data, relative to the project folder when it lies inside it;
        /// a file already listed with the same type and item id is returned instead.
        /// </summary>
        public ProjectFile Add(string url, ProjectDataFileType type, string itemId)
        {
            string folder = ProjectPath.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string strUrl = url.StartsWith(folder, StringComparison.OrdinalIgnoreCase) ? url.Substring(folder.Length) : url;
            ProjectDataFile pdf = project.Data.Files.Add(strUrl, type, itemId);
            return this.First(f => f.PDF == pdf);
        }

        /// <summary>
        /// The store resolves the stored url: against the project file, or by the file information
        /// the server gave for it.
        /// </summary>
        internal string GetFullPath(ProjectDataFile pdf)
        {
            if (string.IsNullOrEmpty(pdf.Url))
                return pdf.Url;
            if (project.Store == null)
                return DalsaBex.IO.Path.IsUrl(pdf.Url) ? pdf.Url : Path.Combine(ProjectPath.FullName, pdf.Url);
            return pdf.SourceInfo == null
                       ? project.Store.GetFileUrl(dataFileUrl, pdf.Url)
                       : project.Store.GetFileUrl(pdf.Url, pdf.SourceInfo.FileInfo);
        }

        private static bool IsSamePath(string path, string other)
        {
            if (string.Equals(path, other, StringComparison.OrdinalIgnoreCase))
                return true;
            try
            {
                return string.Equals(Path.GetFullPath(path), Path.GetFullPath(other), StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void DataFilesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (ProjectDataFile pdf in e.OldItems)
                {
                    ProjectFile file = this.FirstOrDefault(f => f.PDF == pdf);
                    if (file != null)
                        Remove(file);
                }
            if (e.NewItems != null)
                foreach (ProjectDataFile pdf in e.NewItems)
                    Add(new ProjectFile(this, pdf));
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                Clear();
                foreach (ProjectDataFile pdf in project.Data.Files)
                    Add(new ProjectFile(this, pdf));
            }
        }
    }
}
