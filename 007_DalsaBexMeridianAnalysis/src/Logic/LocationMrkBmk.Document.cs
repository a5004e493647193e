using System;
using System.Collections.Generic;
using word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.Analysis.Logic
    {
    /// <summary>
    /// The document id and the mark list of a bookmark-based location mark.
    /// </summary>
    internal partial class LocationMrkBmk
        {
        #region mark list

        /// <summary>
        /// Number of location bookmarks in the document or range
        /// </summary>
        /// <returns></returns>
        public uint Count()
            {
            List<String> marks = Find();
            return marks == null ? 0 : (uint)marks.Count;
            }

        /// <summary>
        /// get the element id of the nth location bookmark, counted from 1 in document order
        /// </summary>
        /// <param name="nMarkIndex"></param>
        /// <returns>the id, or null when there is no such mark</returns>
        public String GetName(int nMarkIndex)
            {
            List<String> marks = Find();
            if (marks == null || nMarkIndex < 1 || nMarkIndex > marks.Count)
                return null;
            return marks[nMarkIndex - 1];
            }

        /// <summary>
        /// remove all location bookmarks of the document or range
        /// </summary>
        public void CleanRange()
            {
            if (m_oDoc == null)
                throw new System.ArgumentNullException("LocationMark Document");

            word.Bookmarks bookmarks = (m_oDoc is word.Document)
                ? ((word.Document)m_oDoc).Bookmarks
                : ((word.Range)m_oDoc).Bookmarks;

            // the marks are collected first, so deleting does not disturb the enumeration
            List<word.Bookmark> marks = new List<word.Bookmark>();
            foreach (word.Bookmark bmk in bookmarks)
                {
                if (GetMarkType(bmk.Name) != LocationMarkStyle.Unknown)
                    marks.Add(bmk);
                }
            foreach (word.Bookmark bmk in marks)
                bmk.Delete();
            }

        #endregion

        #region document id

        /// <summary>
        /// Store the file id of the document in its document variable
        /// </summary>
        /// <param name="wdDoc"></param>
        /// <param name="guidFileId"></param>
        internal static void SetDocId(word._Document wdDoc, Guid guidFileId)
            {
            if (wdDoc == null || guidFileId == Guid.Empty)
                return;

            word.Variable variable = GetDocIdVariable(wdDoc);
            if (variable != null)
                {
                variable.Value = guidFileId.ToString();
                return;
                }
            object oValue = guidFileId.ToString();
            wdDoc.Variables.Add(DOC_ID_PROP, ref oValue);
            }

        /// <summary>
        /// Get the file id stored in the document
        /// </summary>
        /// <param name="wdDoc"></param>
        /// <returns>the id, or Guid.Empty when the document has none</returns>
        internal static Guid GetDocId(word._Document wdDoc)
            {
            if (wdDoc == null)
                return Guid.Empty;

            word.Variable variable = GetDocIdVariable(wdDoc);
            Guid guidId;
            if (variable == null || !Guid.TryParse(variable.Value, out guidId))
                return Guid.Empty;
            return guidId;
            }

        private static word.Variable GetDocIdVariable(word._Document wdDoc)
            {
            foreach (word.Variable variable in wdDoc.Variables)
                {
                if (variable.Name == DOC_ID_PROP)
                    return variable;
                }
            return null;
            }

        #endregion

        #region Internal Subclasses
        private partial class BookmarkId
            {
            /// <summary>
            /// the Word bookmark of this id in the document or range, or null when it has none
            /// </summary>
            /// <param name="doc">a Document or a Range</param>
            /// <returns></returns>
            internal word.Bookmark GetBookmark(object doc)
                {
                if (doc == null || String.IsNullOrEmpty(m_strBmkName))
                    return null;

                word.Bookmarks bookmarks = (doc is word.Document)
                    ? ((word.Document)doc).Bookmarks
                    : ((word.Range)doc).Bookmarks;
                if (!bookmarks.Exists(m_strBmkName))
                    return null;

                object oName = m_strBmkName;
                return bookmarks.get_Item(ref oName);
                }
            }
        #endregion
        }
    }
