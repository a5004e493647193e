// Stand-in for the Office core interop types (Microsoft.Office.Core) that the project's code
// calls: the file dialog of the stand-in Word, whose filters list the kinds of file it reads.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    public enum MsoFileDialogType
    {
        msoFileDialogOpen = 1,
        msoFileDialogFilePicker = 3
    }

    [ComImport, Guid("E3C447D3-F2D1-4085-BAF9-7C5CA9CCAC23")]
    public interface FileDialog
    {
        FileDialogFilters Filters { get; }
        /// <summary>
        /// 1-based index of the filter chosen first.
        /// </summary>
        int FilterIndex { get; set; }
    }

    [ComImport, Guid("33472BF7-7684-47E8-8A8A-27C775913675")]
    public interface FileDialogFilters : IEnumerable
    {
        int Count { get; }
    }

    [ComImport, Guid("A6A7ADE9-1663-4FC5-8C7A-8C9EEB419BE0")]
    public interface FileDialogFilter
    {
        string Description { get; }
        /// <summary>
        /// Patterns separated by commas, as in "*.docx, *.doc".
        /// </summary>
        string Extensions { get; }
    }

    /// <summary>
    /// The dialog that the stand-in Word hands out: its filters are the files it can read.
    /// </summary>
    internal sealed class OfficeFileDialog : FileDialog, FileDialogFilters
    {
        private sealed class Filter : FileDialogFilter
        {
            internal Filter(string description, string extensions)
            {
                Description = description;
                Extensions = extensions;
            }

            public string Description { get; private set; }
            public string Extensions { get; private set; }
        }

        private readonly List<FileDialogFilter> m_filters = new List<FileDialogFilter>
        {
            new Filter("Word Documents", "*.docx, *.docm, *.dotx, *.dotm, *.doc"),
            new Filter("Text Files", "*.txt, *.xml"),
            new Filter("All Files", "*.*")
        };

        internal OfficeFileDialog()
        {
            FilterIndex = 1;
        }

        public FileDialogFilters Filters { get { return this; } }
        public int FilterIndex { get; set; }
        public int Count { get { return m_filters.Count; } }

        public IEnumerator GetEnumerator()
        {
            return m_filters.GetEnumerator();
        }
    }
}
