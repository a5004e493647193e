// Stand-in for Word's application object (the coclass that "new Application()" makes): an
// in-memory Word that opens, adds, saves and closes documents and raises the selection and
// before-close events. It shows no window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// One running Word with its open documents.
    /// </summary>
    public class ApplicationClass : Application
    {
        #region Member Variables
        private readonly List<WordDocument> m_documents = new List<WordDocument>();
        private readonly WordXMLNamespaces m_namespaces = new WordXMLNamespaces();
        private WordDocument m_active;
        private int m_newDocuments;
        #endregion

        public event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;
        public event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;

        #region Internal Methods
        internal List<WordDocument> DocumentList { get { return m_documents; } }

        internal void SetActive(WordDocument doc)
        {
            m_active = doc;
        }

        internal void OnSelectionChange(WordDocument doc)
        {
            var handler = WindowSelectionChange;
            if (handler != null)
                handler(new WordSelection(doc));
        }

        internal WordDocument AddDocument(string template)
        {
            var doc = new WordDocument(this, "Document" + (++m_newDocuments));
            if (template != null)
            {
                doc.Load(Path.GetFullPath(template), true);
            }
            m_documents.Add(doc);
            m_active = doc;
            return doc;
        }

        internal WordDocument OpenDocument(string path)
        {
            path = Path.GetFullPath(path);
            WordDocument doc = m_documents.FirstOrDefault(d => string.Equals(d.FullName, path, StringComparison.OrdinalIgnoreCase));
            if (doc == null)
            {
                doc = new WordDocument(this, path);
                doc.Load(path);
                m_documents.Add(doc);
            }
            m_active = doc;
            return doc;
        }

        /// <summary>
        /// Raises DocumentBeforeClose; unless a handler cancels, saves when asked (a document
        /// that was never saved has no file to go to) and closes.
        /// </summary>
        internal bool CloseDocument(WordDocument doc, bool save)
        {
            bool cancel = false;
            var handler = DocumentBeforeClose;
            if (handler != null)
                handler(doc, ref cancel);
            if (cancel)
                return false;
            if (save && !doc.Saved && Path.IsPathRooted(doc.FullName))
                doc.Save(doc.FullName, doc.SaveFormat);
            m_documents.Remove(doc);
            if (m_active == doc)
                m_active = m_documents.LastOrDefault();
            return true;
        }
        #endregion

        #region Application Members
        public Documents Documents { get { return new WordDocuments(this); } }

        /// <summary>
        /// The selection of the active document; with no document open there is none, as in Word.
        /// </summary>
        public Selection Selection
        {
            get
            {
                if (m_active == null)
                    throw new COMException("This command is not available because no document is open.");
                return new WordSelection(m_active);
            }
        }

        public string Version { get { return "16.0"; } }
        public bool Visible { get; set; }
        public XMLNamespaces XMLNamespaces { get { return m_namespaces; } }

        public void Activate()
        {
        }

        public FileDialog get_FileDialog(MsoFileDialogType FileDialogType)
        {
            return new OfficeFileDialog();
        }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            bool save = WordDocument.SaveChanges(SaveChanges);
            foreach (WordDocument doc in m_documents.ToList())
                CloseDocument(doc, save);
        }
        #endregion
    }

    internal sealed class WordDocuments : Documents
    {
        private readonly ApplicationClass m_app;

        internal WordDocuments(ApplicationClass app)
        {
            m_app = app;
        }

        public int Count { get { return m_app.DocumentList.Count; } }

        public IEnumerator GetEnumerator()
        {
            return m_app.DocumentList.ToList().GetEnumerator();
        }

        /// <summary>
        /// A new document, holding the text and marks of Template when one is given.
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return m_app.AddDocument(WordDocument.IsMissing(Template) ? null : (string)Template);
        }

        /// <summary>
        /// Reads the file (a .docx or text file); a file that is open already is returned as it is.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return m_app.OpenDocument((string)FileName);
        }
    }
}
