using System;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// A file of the project: its entry in the project data and where it is found.
    /// </summary>
    public class ProjectFile
    {
        /// <summary>
        /// What a file holds, by its extension.
        /// </summary>
        public enum FileContentTypes
        {
            Unknown,
            ProjectData,
            WordDocument,
            ExcelSpreadsheet,
            Text
        }

        /// <summary>
        /// The content type of a file and the extension it was told by.
        /// </summary>
        public class FileContentType
        {
            internal FileContentType(string fileName)
            {
                Extension = (Path.GetExtension(fileName ?? string.Empty) ?? string.Empty).TrimStart('.').ToLowerInvariant();
                switch (Extension)
                {
                    case ProjectDataFile.DataFileExtension:
                    case ProjectDataFile.TemplateFileExtension:
                        Type = FileContentTypes.ProjectData;
                        break;
                    case "doc":
                    case "docx":
                    case "docm":
                    case "dot":
                    case "dotx":
                    case "dotm":
                    case "rtf":
                        Type = FileContentTypes.WordDocument;
                        break;
                    case "xlsx":
                    case "xlsm":
                        Type = FileContentTypes.ExcelSpreadsheet;
                        break;
                    case "txt":
                        Type = FileContentTypes.Text;
                        break;
                    default:
                        Type = FileContentTypes.Unknown;
                        break;
                }
            }

            public string Extension { get; private set; }

            public FileContentTypes Type { get; private set; }
        }

        private readonly ProjectFileCollection files;

        internal ProjectFile(ProjectFileCollection files, ProjectDataFile pdf)
        {
            this.files = files;
            PDF = pdf;
        }

        public ProjectDataFile PDF { get; private set; }

        /// <summary>
        /// The project the file belongs to.
        /// </summary>
        public Project Project
        {
            get { return files.Project; }
        }

        public Guid FileId
        {
            get { return PDF.FileId; }
        }

        public string FileName
        {
            get { return PDF.FileName; }
        }

        /// <summary>
        /// The path or URL the file is opened from.
        /// </summary>
        public string FullPath
        {
            get { return files.GetFullPath(PDF); }
        }

        /// <summary>
        /// Where the file was opened on this computer (the checked-out copy of a file on a
        /// server); null until it is opened.
        /// </summary>
        internal string LocalPath { get; set; }

        public FileContentType ContentType
        {
            get { return new FileContentType(PDF.Url); }
        }

        public ImageSource Icon
        {
            get
            {
                string image;
                switch (ContentType.Type)
                {
                    case FileContentTypes.WordDocument:
                    case FileContentTypes.Text:
                        image = "Word_32x32.png";
                        break;
                    case FileContentTypes.ExcelSpreadsheet:
                        image = "Excel_32x32.png";
                        break;
                    default:
                        image = "Default.png";
                        break;
                }
                return new BitmapImage(new Uri("pack://application:,,,/DalsaBex.Meridian.Analysis;component/images/" + image));
            }
        }

        public override string ToString()
        {
            return FileName;
        }
    }
}
