using System;
using System.Collections.Generic;

using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.WinApp.Logic
{
    /// <summary>
    /// The counting, naming and document id members of the bookmark location mark; the id of a
    /// document is kept in its document variable <see cref="DOC_ID_PROP"/>.
    /// </summary>
    partial class LocationMrkBmk
    {
        #region Public Class Methods ...
        /// <summary>
        /// Returns the id stored in the document, or Guid.Empty when it has none.
        /// </summary>
        internal static Guid GetDocId(Word._Document wdDoc)
        {
            Word.Variable var = GetDocIdVariable(wdDoc);
            if (var == null)
                return Guid.Empty;
            try
            {
                return new Guid(var.Value);
            }
            catch (FormatException)
            {
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Stores the id in the document, replacing an id it had. Guid.Empty is never written.
        /// </summary>
        protected static Guid SetDocId(Word._Document wdDoc, Guid gFileId)
        {
            if (wdDoc == null || gFileId == Guid.Empty)
                return Guid.Empty;

            Word.Variable var = GetDocIdVariable(wdDoc);
            if (var == null)
            {
                object oValue = gFileId.ToString();
                wdDoc.Variables.Add(DOC_ID_PROP, ref oValue);
            }
            else
                var.Value = gFileId.ToString();
            return gFileId;
        }

        private static Word.Variable GetDocIdVariable(Word._Document wdDoc)
        {
            if (wdDoc == null)
                return null;
            foreach (Word.Variable var in wdDoc.Variables)
                if (var.Name == DOC_ID_PROP)
                    return var;
            return null;
        }
        #endregion

        #region Public Instance Methods ...
        /// <summary>
        /// Counts the marks in the document or range.
        /// </summary>
        public uint Count()
        {
            List<string> list = Find();
            return list == null ? 0 : (uint)list.Count;
        }

        /// <summary>
        /// Gets the element id of the mark at the 1-based index, in order of position. For a range
        /// that holds no mark, the id of the mark around the range's start is returned; null when
        /// there is none.
        /// </summary>
        public string GetName(int nMarkIndex)
        {
            if (m_oDoc == null)
                throw new ArgumentNullException("LocationMark Document");

            List<string> marks = Find();
            if (nMarkIndex > 0 && nMarkIndex <= marks.Count)
                return marks[nMarkIndex - 1];

            Word.Range wdRange = m_oDoc as Word.Range;
            if (wdRange == null || marks.Count > 0)
                return null;

            // The innermost mark around the range start is the one with the latest start.
            BookmarkId found = null;
            foreach (Word.Bookmark bmk in wdRange.Document.Bookmarks)
            {
                BookmarkId bmkId = new BookmarkId(bmk.Name, bmk.Start, bmk.End);
                if (bmkId.Style != LocationMarkStyle.Unknown && bmkId.Start <= wdRange.Start && bmkId.End >= wdRange.Start
                    && (found == null || bmkId.Start > found.Start))
                    found = bmkId;
            }
            return found == null ? null : found.ElementId.ToString();
        }

        /// <summary>
        /// Deletes the location bookmarks in the document or range; other bookmarks stay.
        /// </summary>
        public void CleanRange()
        {
            if (m_oDoc == null)
                throw new ArgumentNullException("LocationMark Document");

            Word.Bookmarks bookmarks = (m_oDoc is Word.Range) ? ((Word.Range)m_oDoc).Bookmarks : ((Word._Document)m_oDoc).Bookmarks;
            List<Word.Bookmark> marks = new List<Word.Bookmark>();
            foreach (Word.Bookmark bookmark in bookmarks)
                if (GetMarkType(bookmark.Name) != LocationMarkStyle.Unknown)
                    marks.Add(bookmark);
            foreach (Word.Bookmark bookmark in marks)
                bookmark.Delete();
        }
        #endregion

        private partial class BookmarkId
        {
            /// <summary>
            /// Gets this mark's bookmark from the document of the given document or range, or null
            /// when the document has no such bookmark.
            /// </summary>
            internal Word.Bookmark GetBookmark(object oDocOrRange)
            {
                if (oDocOrRange == null || string.IsNullOrEmpty(m_strBmkName))
                    return null;

                Word._Document wdDoc = (oDocOrRange is Word.Range) ? ((Word.Range)oDocOrRange).Document : (Word._Document)oDocOrRange;
                if (!wdDoc.Bookmarks.Exists(m_strBmkName))
                    return null;
                object oName = m_strBmkName;
                return wdDoc.Bookmarks.get_Item(ref oName);
            }
        }
    }
}
