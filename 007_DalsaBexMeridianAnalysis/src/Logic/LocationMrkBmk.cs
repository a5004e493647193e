/*
 * Keeps location marks as Word bookmarks named "XRS" plus a GUID with '_' in place of '-', and
 * reads, adds, moves, merges and removes them. Each instance pairs a scope object in m_oDoc (a
 * Word document or range) with one mark identity held by the nested BookmarkId, which converts
 * between bookmark names and element GUIDs. Instance members look the bookmark up again from that
 * pair on every call. GetRange, Exists, Style and Delete tolerate a missing identity, while Start,
 * End and LocationId dereference it directly, so set Document and LocationId (or call Find) first.
 * The static helpers work on a range or document directly: Add refuses a range that already
 * carries a mark at nearly the same place, and Clean and Find enumerate the Bookmarks collection
 * and keep only names that parse back to a GUID.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using word = Microsoft.Office.Interop.Word;
using xrs = DalsaBex.Meridian.Analysis;
using DalsaBex;


namespace DalsaBex.Meridian.Analysis.Logic
    {
    /// <summary>
    /// 
    ///     Location mark stored in word as a bookmark
    ///     named XRS{ElementId}, where '-' in the element id is replaced by '_'
    /// 
    /// </summary>
    internal partial class LocationMrkBmk : ILocationMark
        {
        private const String DOC_ID_PROP = "XRS_Doc_ID";
        private word.Application m_wdApp;
        private BookmarkId m_bmkid;
        /// <summary>
        /// Lookup scope for every bookmark access; Find and Merge treat it as a Document if it is
        /// one and otherwise cast it to a Range.
        /// </summary>
        protected object m_oDoc;

        //constructors
        public LocationMrkBmk(object owdApp)
            {
            // The as-cast yields null for anything that is not a Word Application, so a document
            // or range passed here becomes the scope, as FindMark and Merge rely on. An
            // Application is kept in m_wdApp and leaves m_oDoc null.
            m_wdApp = owdApp as word.Application;
            if (m_wdApp == null)
                {
                m_oDoc = owdApp;
                }
            }

        #region projeting properties for bookmark

        /// <summary>
        /// LocationId
        /// </summary>
        public string LocationId
            {
            get
                {
                return m_bmkid.ElementId.ToString();
                }
            set
                {
                // new Guid throws FormatException for text that is not a GUID. The getter rebuilds
                // the text from the parsed value, so a braced or uppercase value set here reads
                // back as lowercase hyphenated text.
                m_bmkid = new BookmarkId(new Guid(value));
                }
            }

        /// <summary>
        /// set/get the document
        /// </summary>
        public object Document
            {
            get
                {
                return m_oDoc;
                }
            set
                {
                m_oDoc = value;
                }
            }

        public string Name
            {
            get
                {
                return m_bmkid.ElementId.ToString();
                }
            set
                {
                // Unlike LocationId, the name is replaced only once an identity exists; on a fresh
                // instance the value is silently dropped.
                if (m_bmkid != null)
                    {
                    m_bmkid = new BookmarkId(new Guid(value));
                    }
                }
            }

        /// <summary>
        /// Get the start location
        /// </summary>
        public int Start
            {
            get
                {
                word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);
                // -1 tells the caller that no bookmark for this id exists in the current scope.
                if (bmk == null)
                    return -1;
                else
                    return bmk.Start;
                }
            set
                {
                // Negative positions are ignored rather than passed to Word, and a missing
                // bookmark also makes the setter do nothing.
                if (value < 0)
                    return;
                word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);
                if (bmk != null)
                    bmk.Start = value;
                }
            }

        /// <summary>
        /// get/set end location
        /// </summary>
        public int End
            {
            get
                {
                word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);
                if (bmk == null)
                    return -1;
                else
                    return bmk.End;
                }
            set
                {
                if (value < 0)
                    return;
                word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);
                if (bmk != null)
                    bmk.End = value;
                }
            }

        public LocationMarkStyle Style
            {
            get
                {
                if (m_bmkid == null)
                    return LocationMarkStyle.Unknown;
                else
                    return m_bmkid.Style;
                }
            }
        #endregion




        #region mark manager methods

        /// <summary>
        /// Initialize a document with a new file-id
        /// </summary>
        /// <param name="oDocument"></param>
        /// <param name="guidNewFileId">The new file id</param>
        /// <returns>guidNewFileId</returns>
        internal static Guid
            InitNewFile(Object oDocument, Guid guidNewFileId)
            {
            // The object is cast to word._Document, so passing a range or another type throws
            // InvalidCastException. The id passed in is returned unchanged.
            SetDocId((word._Document)oDocument, guidNewFileId);
            return guidNewFileId;
            }

        /// <summary>
        /// Add a new Word Bookmark to the end of a selected Word Paragraph
        /// </summary>
        /// <param name="strLocationName"></param>
        /// <param name="owdRange"></param>
        /// <param name="gFileId"></param>
        /// <returns></returns>
        public static String Add(String strLocationName, Object owdRange, Guid gFileId)
            {
            // A non-null object that is not a Range throws InvalidCastException here instead of
            // reaching the null check.
            word.Range wdRange = (word.Range)owdRange;
            if (wdRange == null)
                return null;

            //check uf there is an existing mark at that range
            LocationMrkBmk mk = FindMark(wdRange);
            // FindMark treats a mark whose start and end both lie within two characters of this
            // range as the same place, so a second mark there is refused with null.
            if (mk != null)
                return null; //one mark is there, data can not be saved

            // strLocationName must be GUID text, otherwise FormatException is thrown; the bookmark
            // name is derived from the parsed GUID.
            BookmarkId bmkid = new BookmarkId(new Guid(strLocationName));
            wdRange.Bookmarks.Add(bmkid.BookmarkName, ref owdRange);

            // The returned id is normalised GUID text, so uppercase input comes back lowercase.
            return bmkid.ElementId.ToString();        // return the new element id
            }

        /// <summary>
        /// Show/Hide bookmarks in the document
        /// </summary>
        /// <param name="oDocument"></param>
        /// <param name="bShow"></param>
        public static void
            ShowMarks(Object oDocument, bool bShow)
            {
            word._Document wdDoc = (word._Document)oDocument;
            // Only the display in the active window changes; the bookmarks themselves are
            // untouched.
            wdDoc.ActiveWindow.View.ShowBookmarks = bShow;
            }

        /// <summary>
        /// Agent returns bookmark type of an bookmark
        /// </summary>
        /// <param name="strBookmarkName"></param>
        /// <returns></returns>
        private static LocationMarkStyle
            GetMarkType(System.String strBookmarkName)
            {
            // A name without the XRS prefix, or whose remainder does not parse as a GUID, gives
            // Unknown rather than an exception from BookmarkId.
            BookmarkId elbmk = new BookmarkId(strBookmarkName);

            return elbmk.Style;
            }


        /// <summary>
        /// clean the documents from location marks
        /// </summary>
        public static void
            Clean(word._Document wdDoc)
            {
            //the security is in the methode GetMarkType
            //it takes only the right bookmarks
            List<word.Bookmark> lstDelete = new List<word.Bookmark>();
            System.Collections.IEnumerator Enu = wdDoc.Bookmarks.GetEnumerator();
            while (Enu.MoveNext())
                {

                //remove bookmark
                word.Bookmark bmk = (word.Bookmark)Enu.Current;
                try
                    {
                    LocationMarkStyle curmarkType = GetMarkType(bmk.Name);
                    if (curmarkType != LocationMarkStyle.Unknown)
                        {
                        // The bookmark is collected here and deleted after the Bookmarks
                        // collection has been enumerated.
                        lstDelete.Add(bmk);
                        }
                    }
                catch (System.ArgumentException)
                    {
                    // A bookmark that raises ArgumentException while its name is read is skipped
                    // and left in the document.
                    continue;
                    }
                }
            // Deleting inside the enumeration loop would change the collection the enumerator is
            // walking and could skip entries.
            foreach (word.Bookmark delBmk in lstDelete)
                delBmk.Delete();
            }


        internal static LocationMrkBmk FindMark(word.Range wdRange)
            {
            // The temporary mark is scoped to the range, so Find returns only the marks of that
            // range, ordered by start; the same instance is retargeted to each id in turn.
            LocationMrkBmk tmpMk = new LocationMrkBmk(wdRange);
            // find all marks on the document
            foreach (String markId in tmpMk.Find())
                {
                tmpMk.LocationId = markId;

                // Both ends must be within two characters. For a range of 100–150, a mark at
                // 101–149 matches, but 100–153 does not. The returned instance keeps the range,
                // not the document, as its scope.
                if (Math.Abs(tmpMk.Start - wdRange.Start) <= 2 &&
                    Math.Abs(tmpMk.End - wdRange.End) <= 2)
                    {
                    return tmpMk;
                    }
                }
            return null;
            }

        /// <summary>
        /// Delete the bookmark
        /// </summary>
        public void
            Delete()
            {
            // Bookmarks without a parsed XRS identity are never deleted through this method.
            if (m_bmkid == null ||
                m_bmkid.Style == LocationMarkStyle.Unknown)
                {
                return;
                }

            word.Bookmark renamedBM = m_bmkid.GetBookmark(m_oDoc);
            if (renamedBM != null)
                renamedBM.Delete();
            }

        public bool Exists()
            {
            return (m_bmkid != null && m_bmkid.GetBookmark(m_oDoc) != null);
            }

        /// <summary>
        /// get the word range represents the bookmark
        /// </summary>
        /// <returns>the range or null</returns>
        public
            Object GetRange()
            {
            // A missing scope or identity gives null instead of an exception.
            if (m_oDoc == null || m_bmkid == null)
                {
                return null;
                }

            word.Bookmark renamedBM = m_bmkid.GetBookmark(m_oDoc);
            if (renamedBM != null)
                return (renamedBM.Range);
            else
                return null;
            }


        public void Select()
            {
            if (m_bmkid != null)
                {
                word.Bookmark renamedBM = m_bmkid.GetBookmark(m_oDoc);
                if (renamedBM != null)
                    renamedBM.Select();
                }
            }


        /// <summary>
        /// get the string content of  the mark
        /// </summary>
        /// <param name="nMarkIndex"></param>
        /// <returns></returns>
        public System.String
            GetText(int nMarkIndex)
            {
            // A missing scope or identity throws ArgumentNullException, while a bookmark that
            // cannot be found gives an empty string.
            if (m_oDoc == null || m_bmkid == null)
                throw new System.ArgumentNullException("LocationMark Document");

            word.Bookmark renamedBM = m_bmkid.GetBookmark(m_oDoc);
            if (renamedBM != null)
                return (renamedBM.Range.Text);

            return System.String.Empty;
            }


        /// <summary>
        /// get the BookmarkID at the index
        ///     buffers the bookmarkId
        /// 
        /// </summary>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public String Find(int nIndex)
            {
            String strCurrentMark = GetName(nIndex);
            // GetName resolves the index to id text; null there ends the lookup with null.
            if (strCurrentMark == null)
                return null;

            // The current identity is kept when it already matches, so repeated calls for the same
            // index do not rebuild it. Any other name must be GUID text or new Guid throws
            // FormatException.
            if (m_bmkid == null || strCurrentMark != m_bmkid.ElementId.ToString())
                {
                m_bmkid = new BookmarkId(new Guid(strCurrentMark));
                }

            return m_bmkid.ElementId.ToString();
            }

        /// <summary>
        /// get all the markIds of the document
        /// 
        ///     uses the Word 'Bookmark' collection/interface to get the bookmarks
        /// </summary>
        /// <returns></returns>
        public
            List<String> Find()
            {
            word.Bookmark bmk = null;
            System.Collections.IEnumerator Enu;
            System.Collections.Generic.List<String> ListMarks = new List<string>();
            System.Collections.Generic.List<BookmarkId> list = new List<BookmarkId>();

            // With no scope, null comes back rather than an empty list.
            if (m_oDoc == null)
                return null;

            if (m_oDoc is word.Document)
                Enu = ((word.Document)m_oDoc).Bookmarks.GetEnumerator();
            else
                Enu = ((word.Range)m_oDoc).Bookmarks.GetEnumerator();

            while (Enu.MoveNext())
                {
                bmk = (word.Bookmark)Enu.Current;
                try
                    {
                    // Start and End are copied now for the sort below. Names that are not XRS plus
                    // a GUID get style Unknown and are dropped.
                    BookmarkId bkmOld = new BookmarkId(bmk.Name, bmk.Start, bmk.End);
                    if (bkmOld.Style != LocationMarkStyle.Unknown)
                        {
                        list.Add(bkmOld);            //sort by position
                        }
                    }
                catch (System.ArgumentException)
                    {
                    continue;
                    }
                }

            //sort the list
            list.Sort(delegate(BookmarkId bmka, BookmarkId bmkb)
                {
                // Sorts by ascending start position: marks starting at 40, 5 and 17 come back as
                // 5, 17, 40. List.Sort is not stable, so marks with equal starts have no fixed
                // order.
                if (bmka != null && bmkb != null)
                    return bmka.Start - bmkb.Start;
                else
                    return 0;
                });

            // add them to LM
            foreach (BookmarkId bkmOld in list)
                {
                ListMarks.Add(bkmOld.ElementId.ToString());
                }

            return ListMarks;
            }


        /// <summary>
        /// Mergethis LM with with given LM (locationmark) 
        /// </summary>
        /// <param name="locationmark"></param>
        public void Merge(LocationMark locationmark)
            {
            // Only a mark backed by this bookmark class can be merged; any other kind makes the
            // call do nothing.
            LocationMrkBmk ilm = locationmark.TheMark as LocationMrkBmk;
            if (ilm == null)
                return;

            Object oStart;
            Object oEnd;
            word.Range targetRange;

            //get the range og this and of ilm
            word.Range myrange = (word.Range)this.GetRange();
            word.Range tmpRange = (word.Range)ilm.GetRange();

            if (myrange == null || tmpRange == null)
                return;
          
            word._Document myDoc;
            if (m_oDoc is word.Document)
                myDoc = (word.Document)m_oDoc;
            else
                myDoc = ((word.Range)m_oDoc).Document;

            // These bounds cover the gap between the marks, whichever comes first. For this mark
            // at 10–20 and the other at 30–40, the gap is 21–29 and is searched for other marks.
            // For adjacent marks at 10–20 and 21–30, oStart 21 exceeds oEnd 20, so no search is
            // made.
            oStart = System.Math.Min(myrange.End, tmpRange.End) + 1;
            oEnd = System.Math.Max(myrange.Start, tmpRange.Start) - 1;

            if ((int)oStart < (int)oEnd)
                {
                targetRange = myDoc.Range(ref oStart, ref oEnd);
                LocationMrkBmk lm = new LocationMrkBmk(targetRange);
                List<String> lstInnerBmk = lm.Find();

                // This mark's own id is removed in case it is reported inside the gap. Any mark
                // still listed would be swallowed by the merged range, so the merge is refused
                // with an ArgumentException.
                int pos = lstInnerBmk.IndexOf(this.LocationId);
                if (pos != -1)
                    lstInnerBmk.RemoveAt(pos);

                if (lstInnerBmk != null && lstInnerBmk.Count > 0)
                    throw new ArgumentException(xrs.Properties.Resources.MergeErrorString);
                }           //else adjancent


            //set up merge bookmark
            oStart = System.Math.Min(myrange.Start, tmpRange.Start);
            // The merged span covers both marks and the gap between them, for example 10–40 for
            // the marks above.
            oEnd = System.Math.Max(myrange.End, tmpRange.End);
            targetRange = myDoc.Range(ref oStart, ref oEnd);

            //delte locations
            try
                {
                // If deleting the other mark fails, the failure is ignored and the merge
                // continues.
                locationmark.Delete();
                }
            catch (System.Exception)
                {
                MethodBase.GetCurrentMethod();
                }
       
            // Both old bookmarks are removed before the new one is added, so the two-character
            // check in Add does not find them at the merged range and refuse it. The merged
            // bookmark reuses this mark's element id, so its name is unchanged.
            Delete();
            LocationMrkBmk.Add(m_bmkid.ElementId.ToString(), targetRange, Guid.Empty);
            }


        /// <summary>
        /// check whether tested Range is within the bookmark this actually is handling
        /// </summary>
        /// <param name="wordRange"></param>
        /// <returns></returns>
        public bool
            Contains(Object wordRange)
            {

            // Anything that is not a Range, including null, falls back to the selection of the
            // application that owns the scope's document.
            word.Range testRange = wordRange as  word.Range;
            if (testRange == null)
                {
                word._Document myDoc;
                if (m_oDoc is word.Document)
                    myDoc = (word.Document)m_oDoc;
                else
                    myDoc = ((word.Range)m_oDoc).Document;
                
                testRange = myDoc.Application.Selection.Range;
                }

            word.Range myRange;
            myRange = (word.Range)this.GetRange();
            if (myRange == null)
                return false;

            // Containment is inclusive at both ends: a mark at 10–40 contains 15–40 and 10–40, but
            // not 15–41.
            return myRange.Start <= testRange.Start && !(myRange.End < testRange.End);
            }



        protected static bool
            Exists(word.Document wdDoc, System.String strName)
            {
            // The name is checked exactly as given, with no XRS prefix or '-' to '_' conversion
            // applied.
            if (wdDoc.Bookmarks.Exists(strName))
                {
                return true;
                }
            return false;
            }

        #endregion

        #region Internal Subclasses
        private partial class BookmarkId
            {
            /// <summary>
            /// Prefix that identifies a bookmark as a location mark; BMK_FORTMAT places the id text
            /// directly after it.
            /// </summary>
            private const string BMK_PRE = "XRS";
            private const String BMK_FORTMAT = "XRS{0}";


            /// <summary>
            ///  the bookmark name as it is in the document
            /// </summary>
            private String m_strBmkName;

            /// <summary>
            /// GUID of element Id
            /// </summary>
            private Guid m_guidId;

            /// <summary>
            /// Element Id style
            /// </summary>
            private LocationMarkStyle m_style;

            ///<summary>
            /// Start word pos
            /// </summary>
            private int m_nStart;
            /// <summary>
            /// Positions are copied once from the Word bookmark when enumerated, so they can go
            /// stale if the document changes afterwards.
            /// </summary>
            private int m_nEnd;


            #region constructors
            /// <summary>
            /// Parses a name read from the document; an invalid name leaves ElementId empty and
            /// Style Unknown instead of throwing.
            /// </summary>
            internal BookmarkId(String strBmkName)
                {
                Initalize(strBmkName);
                }


            internal BookmarkId(String strBmkName, int nStart, int nEnd)
                : this(strBmkName)
                {
                Start = nStart;
                End = nEnd;
                }


            /// <summary>
            /// Builds the identity from an element id, deriving the bookmark name that Add and the
            /// lookups use.
            /// </summary>
            internal BookmarkId(Guid guidElementId)
                {
                Initalize(guidElementId);
                }




            #endregion


            #region properties
            public String BookmarkName
                {
                get
                    {
                    return m_strBmkName;
                    }
                set
                    {
                    m_strBmkName = value;
                    }
                }

            public Guid ElementId
                {
                get
                    {
                    return m_guidId;
                    }
                set
                    {
                    m_guidId = value;
                    }
                }

            public LocationMarkStyle Style
                {
                get
                    {
                    return m_style;
                    }
                set
                    {
                    m_style = value;
                    }
                }

            public int Start
                {
                get
                    {
                    return m_nStart;
                    }
                set
                    {
                    m_nStart = value;
                    }
                }

            public int End
                {
                get
                    {
                    return m_nEnd;
                    }
                set
                    {
                    m_nEnd = value;
                    }
                }
            #endregion


            #region public helpers
            internal static bool
                IsValid(String strBmkName)
                {
                if (String.IsNullOrEmpty(strBmkName))
                    return false;
                // Only the prefix is checked here; GetId still has to parse the remainder.
                return strBmkName.StartsWith(BMK_PRE);
                }
            #endregion


            #region private methods
            private void
                Initalize(String strBmkName)
                {
                m_strBmkName = strBmkName;
                m_guidId = GetId(strBmkName);
                // The style depends only on whether GetId produced a GUID.
                m_style = (m_guidId == Guid.Empty) ? LocationMarkStyle.Unknown : LocationMarkStyle.SectionMark;
                }

            private void
                Initalize(Guid guidElementId)
                {
                // An empty GUID leaves the fields at their defaults, so BookmarkName stays null.
                if (guidElementId == Guid.Empty)
                    return;
                m_guidId = guidElementId;
                // For a GUID aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee, the name becomes
                // XRSaaaaaaaa_bbbb_cccc_dddd_eeeeeeeeeeee, which GetId turns back into the same
                // GUID.
                m_strBmkName = String.Format(BMK_FORTMAT, guidElementId.ToString());
                m_strBmkName = m_strBmkName.Replace('-', '_');              // Bookmarknames can not have '-', if it has it bites
                m_style = LocationMarkStyle.SectionMark;
                }



            private Guid
                GetId(String strBmkName)
                {
                if (!IsValid(strBmkName))
                    return Guid.Empty;

                // This reverses Initalize(Guid) by stripping XRS and turning '_' back into '-'.
                // Guid.TryParse also accepts other layouts, so XRS followed by 32 hex digits with
                // no separators is read as a valid id too. Any other remainder gives Guid.Empty.
                strBmkName = strBmkName.Substring(BMK_PRE.Length);
                strBmkName = strBmkName.Replace('_', '-');
                Guid guidId;
                return Guid.TryParse(strBmkName, out guidId) ? guidId : Guid.Empty;
                }

            #endregion
            }
        #endregion
        }
    }
