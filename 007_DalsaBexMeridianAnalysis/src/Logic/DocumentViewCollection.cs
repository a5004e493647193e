using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// The project documents open in Word, by file id. Word is started with the first document
    /// and shown.
    /// </summary>
    public class DocumentViewCollection : Dictionary<Guid, Word._Document>
    {
        private static object missing = Type.Missing;
        private Word.Application wordApplication;

        /// <summary>
        /// The Word that shows the documents; null until a document is opened.
        /// </summary>
        internal Word.Application WordApplication
        {
            get { return wordApplication; }
        }

        /// <summary>
        /// Opens the document in Word, or returns it when it is open already.
        /// </summary>
        internal Word._Document OpenDocument(string path, Guid id)
        {
            if (ContainsKey(id))
                return Select(id);
            if (!File.Exists(path))
                throw new FileNotFoundException(string.Format(Properties.Resources.FileNotFoundErrString, path), path);

            if (wordApplication == null)
                wordApplication = new Word.Application();
            wordApplication.Visible = true;

            object fileName = path;
            Word._Document document = wordApplication.Documents.Open(ref fileName, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing);
            Add(id, document);
            return document;
        }

        /// <summary>
        /// Activates the open document of the file; null when it is not open.
        /// </summary>
        internal Word._Document Select(Guid id)
        {
            Word._Document document;
            if (!TryGetValue(id, out document))
                return null;
            try
            {
                document.Activate();
            }
            catch (COMException)
            {
                // Word refuses while it shows a dialog; the document is still returned.
            }
            return document;
        }

        /// <summary>
        /// The file id of an open document, or Guid.Empty.
        /// </summary>
        internal Guid GetIdByFileName(string fullName)
        {
            foreach (KeyValuePair<Guid, Word._Document> pair in this)
            {
                try
                {
                    if (string.Equals(pair.Value.FullName, fullName, StringComparison.OrdinalIgnoreCase))
                        return pair.Key;
                }
                catch (COMException)
                {
                    // a document Word has closed already
                }
            }
            return Guid.Empty;
        }

        /// <summary>
        /// Saves and closes the document of the file.
        /// </summary>
        internal void CloseDoc(Guid id)
        {
            Word._Document document;
            if (!TryGetValue(id, out document))
                return;
            Remove(id);
            object saveChanges = true;
            document.Close(ref saveChanges, ref missing, ref missing);
        }

        /// <summary>
        /// Saves and closes every document and ends the Word that showed them.
        /// </summary>
        internal void CloseAll()
        {
            foreach (Guid id in Keys.ToList())
            {
                try
                {
                    CloseDoc(id);
                }
                catch (COMException)
                {
                    // closed in Word already
                }
            }
            if (wordApplication == null)
                return;
            try
            {
                object saveChanges = false;
                ((Word._Application)wordApplication).Quit(ref saveChanges, ref missing, ref missing);
            }
            catch (COMException)
            {
                // the user closed Word
            }
            wordApplication = null;
        }
    }
}
