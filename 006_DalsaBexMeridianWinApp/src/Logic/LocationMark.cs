/*
 * Wraps one of two location-mark implementations behind ILocationMark. It uses the XML-based
 * LocationMrkXml when LocationMrkXml.IsSupported accepts the given object, and the bookmark-based
 * LocationMrkBmk otherwise. The constructors make this choice once and keep the result in m_pLM,
 * and every instance member forwards to it. The static helpers make the same choice on each call,
 * except InitNewFile, which goes straight to the bookmark variant, and Clean, which runs both.
 */
using System;
using System.Collections.Generic;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.WinApp.Logic
{
    class LocationMark : ILocationMark
    {
        /// <summary>
        /// Holds the chosen implementation, set by InitInternal in each constructor, so all
        /// instance calls on one wrapper reach the same variant.
        /// </summary>
        ILocationMark m_pLM;


        internal LocationMark(object owdApp)
        {
            InitInternal(owdApp);
        }

        /// <summary>
        /// LocationId is assigned only after InitInternal has created m_pLM; swapping the two lines
        /// would dereference a null field.
        /// </summary>
        internal LocationMark(object oDoc, string strLocation)
        {
            InitInternal(oDoc);
            m_pLM.LocationId = strLocation;
        }

        #region ILocationMark Members

        public string LocationId
        {
            get
            {
                return m_pLM.LocationId;
            }
            set
            {
                m_pLM.LocationId = value;
            }
        }

        public object Document
        {
            get
            {
                return m_pLM.Document;
            }
            set
            {
                m_pLM.Document = value;
            }
        }

        public string Name
        {
            get { return m_pLM.Name; }
            set { m_pLM.Name = value; }
        }

        public int Start { get { return m_pLM.Start; } set { m_pLM.Start = value; } }
        public int End { get { return m_pLM.End; } set { m_pLM.End = value; } }
        public LocationMarkStyle Style { get { return m_pLM.Style; } }

        /// <summary>
        /// Exposes the underlying implementation object rather than this wrapper.
        /// </summary>
        internal ILocationMark TheMark { get { return m_pLM; } }


        /// <summary>
        /// Skips the IsSupported check and always uses the bookmark implementation.
        /// </summary>
        public static Guid InitNewFile(Project project, object oDocument, Guid guidNewFile)
        {
            return LocationMrkBmk.InitNewFile(oDocument, guidNewFile);
        }

        /// <summary>
        /// The range object, not a document, decides the variant, so the returned identifier comes
        /// from whichever implementation accepts that range.
        /// </summary>
        public static string Add(string strLocationName, object wdRange, Guid guidFileId)
        {
            if (!LocationMrkXml.IsSupported(wdRange))
                return LocationMrkBmk.Add(strLocationName, wdRange, guidFileId);
            else
                return LocationMrkXml.Add(strLocationName, wdRange, guidFileId);
        }

        public static void ShowMarks(object oDocument, bool bShow)
        {
            if (!LocationMrkXml.IsSupported(oDocument))
                LocationMrkBmk.ShowMarks(oDocument, bShow);
            else
                LocationMrkXml.ShowMarks(oDocument, bShow);
        }

        /// <summary>
        /// Each variant is cleaned in its own try block with the exception discarded, so a failure
        /// in the bookmark pass still lets the XML pass run, and neither failure reaches the
        /// caller.
        /// </summary>
        public static void Clean(Microsoft.Office.Interop.Word._Document wdDoc)
        {

            try
            {
                LocationMrkBmk.Clean(wdDoc);
            }
            catch (Exception)
            {
            }

            try
            {
                LocationMrkXml.Clean(wdDoc);
            }
            catch (Exception)
            {
            }
        }

        internal static Guid GetDocId(Microsoft.Office.Interop.Word._Document  wdDoc)
        {
            if (!LocationMrkXml.IsSupported(wdDoc))
                return LocationMrkBmk.GetDocId(wdDoc);
            else
                return LocationMrkXml.GetDocId(wdDoc);
        }

        /// <summary>
        /// Returns null when the selected variant finds no mark. Otherwise it builds a new wrapper
        /// from the same range and the found mark's LocationId, so the result is a fresh object
        /// rather than the one found.
        /// </summary>
        internal static LocationMark FindMark(Microsoft.Office.Interop.Word.Range wdRange)
        {
            if (!LocationMrkXml.IsSupported(wdRange))
            {
                LocationMrkBmk lm = LocationMrkBmk.FindMark(wdRange);
                if (lm == null)
                    return null;

                return new LocationMark(wdRange, lm.LocationId);
            }
            else
            {
                LocationMrkXml lm = LocationMrkXml.FindMark(wdRange);
                if (lm == null)
                    return null;

                return new LocationMark(wdRange, lm.LocationId);
            }
        }

        public void Delete()
        {
            m_pLM.Delete();
        }

        public bool Exists()
        {
            return m_pLM.Exists();
        }

        public object GetRange()
        {
            return m_pLM.GetRange();
        }

        public void Select()
        {
            m_pLM.Select();
        }


        public uint Count()
        {
            return m_pLM.Count();
        }

        public string GetName(int nMarkIndex)
        {
            return m_pLM.GetName(nMarkIndex);
        }

        public string GetText(int nMarkIndex)
        {
            return m_pLM.GetText(nMarkIndex);
        }

        public void CleanRange()
        {
            m_pLM.CleanRange();
        }
        public string Find(int nIndex)
        {
            return m_pLM.Find(nIndex);
        }
        public List<string> Find()
        {
            return m_pLM.Find();
        }

        public void Merge(LocationMark locationmark)
        {
            m_pLM.Merge(locationmark);
        }

        public bool Contains(object wordRange)
        {
            return m_pLM.Contains(wordRange);
        }

        #endregion


        /// <summary>
        /// Resets m_pLM, then creates the variant that IsSupported selects for the passed object,
        /// which callers supply as an application, a document or a range.
        /// </summary>
        protected void InitInternal(object owdApp)
        {
            m_pLM = null;
            if (!LocationMrkXml.IsSupported(owdApp))
                m_pLM = new LocationMrkBmk(owdApp);
            else
                m_pLM = new LocationMrkXml(owdApp);
        }

    }
}
