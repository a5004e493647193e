using System;
using System.Collections.Generic;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.WinApp.Logic
{
    partial class LocationMrkXml : ILocationMark
    {
        internal const string NAME_SPACE = "DalsaBex.Meridian";
        internal const string SOLICITATION_XSD = "xsd/Solicitation.xsd";
        internal const string NAME_SPACE_PATH = "http://schemas.example/XSD/Solicitation.xsd";
        internal const string NAME_SPACE_ALIAS = "Solicitation Document";
        internal const string NAME_SPACE_PFIX = "xmlns:quavitec=\"DalsaBex.Meridian\"";
        private const string NODE_ID_ATTR = "ID";
        private const string DOC_ID_ATTR = "ID";
        private const string SECTION_NODE = "Section";
        private const string ROOT_NODE = "Solicitation";

        private Word._Application m_wdApp;
        private Object m_oDoc;
        private string m_strNodeId;

        /// <summary>
        /// A new locaiton mark for the specified document
        /// </summary>
        internal LocationMrkXml(Object owdApp)
        {
            // The cast succeeds only for a Word application; a document or range fails it and is
            // kept as m_oDoc, so after an application is passed m_oDoc stays null until Document
            // is set.
            try
            {
                m_wdApp = ((Word.Application)owdApp);
            }
            catch (Exception)
            {
                m_oDoc = owdApp;
            }
        }

        /// <summary>
        /// Sets the location mark to a document using a specific id
        /// </summary>
        /// <param name="owdApp">A Microsoft.Office.Interop.Word.Application or Microsoft.Office.Interop.Word._Document object</param>
        /// <param name="strLocationId">The unique identifier of the location</param>
        internal LocationMrkXml(Object owdApp, string strLocationId)
        {
            // Same split as the single-argument constructor: only a document or range ends up in
            // m_oDoc.
            try
            {
                m_wdApp = ((Word.Application)owdApp);
            }
            catch (Exception)
            {
                m_oDoc = owdApp;
            }
            m_strNodeId = strLocationId;
        }

        #region instance methods

        /// <summary>
        /// Merges two mark located next to each other into one mark.
        /// Throws an ArgumentException if other marks lie between them.
        /// </summary>
        /// <param name="locationmark">The new mark being merged with the existing mark.  The existing 
        /// mark will keep its id.</param>
        public void Merge(LocationMark locationmark)
        {
            // Marks of any other implementation are ignored without error.
            LocationMrkXml lmarkNew = locationmark.TheMark as LocationMrkXml;
            if (lmarkNew == null) return;
            Object oStart, oEnd;
            Word.XMLNode oNode1 = this.GetNode();
            Word.XMLNode oNode2 = lmarkNew.GetNode();
            if (oNode1 == null || oNode2 == null) return;
            Word._Document oDoc = m_oDoc as Word.Document ?? ((Word.Range)m_oDoc).Document;
            // This range covers only the gap between the two marks. For example, marks spanning
            // 10-20 and 25-40 leave the gap 21 to 24.
            oStart = Math.Min(oNode1.Range.End, oNode2.Range.End) + 1;
            oEnd = Math.Max(oNode1.Range.Start, oNode2.Range.Start) - 1;
            Word.Range wdRange = (Word.Range)oDoc.Range(ref oStart, ref oEnd);
            LocationMrkXml lmtest = new LocationMrkXml(wdRange);
            // Find also reports the ID of the document's first XML node, so one entry beyond this
            // mark's own ID is tolerated before the merge is refused.
            List<string> list = lmtest.Find();
            int nTest = list.IndexOf(this.LocationId);
            if (nTest != -1) list.RemoveAt(nTest);
            if (list != null && list.Count > 1)
            {
                string strError = Properties.Resources.MergeErrorString;
                throw new System.ArgumentException(strError);
            }
            // The merged mark spans from the earlier start to the later end, so the text in the
            // gap is included.
            oStart = Math.Min(oNode1.Range.Start, oNode2.Range.Start);
            oEnd = Math.Max(oNode1.Range.End, oNode2.Range.End);
            wdRange = (Word.Range)oDoc.Range(ref oStart, ref oEnd);
            try
            {
                // The second node goes first and a failure there is ignored, so the first node is
                // still removed and re-added under this mark's ID.
                oNode2.Delete();
            }
            catch (Exception)
            {
                System.Reflection.MethodBase bMeth = MethodInfo.GetCurrentMethod();
            }
            oNode1.Delete();
            // Re-adding under m_strNodeId is what makes the surviving mark keep its ID.
            LocationMrkXml.Add(m_strNodeId, wdRange, System.Guid.Empty);
        }

        /// <summary>
        /// If wordRange was nothing use the document selection
        /// </summary>
        public bool Contains(Object wordRange)
        {
            Word.Range wdRange = wordRange as Word.Range;
            // A null or non-range argument falls back to the current selection of the owning
            // document.
            if(wdRange==null) 
            {
                Word._Document doc = m_oDoc is Word.Document ? (Word.Document)m_oDoc : ((Word.Range)m_oDoc).Document; 
                wdRange = doc.Application.Selection.Range;
            }
            Word.Range wdMarkRange = (Word.Range)this.GetRange();
            if (wdMarkRange == null) return false;
            // The check is full containment, so a range that only partly overlaps the mark gives
            // false.
            return (wdMarkRange.Start <= wdRange.Start && wdMarkRange.End >= wdRange.End);
        }

        /// <summary>
        /// Gets or sets the id of the location
        /// </summary>
        public string LocationId
        {
            get { return m_strNodeId; }
            set
            {
                m_strNodeId = value;
            }
        }

        /// <summary>
        /// Get or set the owner document
        /// </summary>
        public Object Document
        {
            get { return m_oDoc; }
            set { m_oDoc = value; }
        }

        /// <summary>
        /// Name is the unique identifier of the location.  It is used primarily as the 
        /// ID of the mark or signet bookmark.
        /// </summary>
        public string Name
        {
            //The name and the id of a location is the same.
            get { return m_strNodeId ; }
            set
            {
                // The name can be set only while no ID is held. Later assignments are ignored, so
                // use LocationId to change it.
                if (m_strNodeId == null || m_strNodeId.Length == 0)
                    m_strNodeId = value;
            }
        }

        /// <summary>
        /// The document position of the start of the mark
        /// Setting the start marker, adjusts the range of the mark while maintaining the 
        /// location attributes;
        /// </summary>
        public int Start
        {
            get
            {
                Word.Range wdRange = (Word.Range)this.GetRange();
                return (wdRange == null ? -1 : wdRange.Start);
            }
            set
            {
                // The node is removed and recreated over the adjusted range under the same ID,
                // rather than being resized in place. Throws if the mark no longer exists, because
                // GetNode then returns null.
                Word.XMLNode oWdMarkNode = GetNode();
                Word.Range wdRange = oWdMarkNode.Range;
                wdRange.Start = value;
                oWdMarkNode.Delete();
                Add(m_strNodeId, wdRange, System.Guid.Empty);
            }
        }

        /// <summary>
        /// The document position of the end of the mark
        /// Setting the end marker, adjusts the range of the mark while maintaining the 
        /// location attributes;
        /// </summary>
        public int End
        {
            get
            {
                Word.Range wdRange = (Word.Range)this.GetRange();
                return (wdRange == null ? -1 : wdRange.End);
            }
            set
            {
                // Same delete-and-re-add approach as Start: the ID is kept but the node object
                // changes.
                Word.XMLNode oWdMarkNode = GetNode();
                Word.Range wdRange = oWdMarkNode.Range;
                wdRange.End = value;
                oWdMarkNode.Delete();
                Add(m_strNodeId, wdRange, System.Guid.Empty);
            }
        }

        /// <summary>
        /// The style of the mark
        /// </summary>
        public LocationMarkStyle Style 
        {
            get { return GetMarkType(); }
        }

        internal static Guid InitNewFile(Object oDocument, Guid gFileId)
        {
            return ApplyXsd((Word._Document)oDocument, gFileId);
        }

        /// <summary>
        /// Adds a new locaiton mark
        /// </summary>
        /// <param name="strLocationName">The identifier of the location being added.  There can only be one 
        /// mark with a specified id in the entire document.</param>
        /// <param name="owdRange">Microsoft.Office.Interop.Word.Range</param>
        /// <returns>the id assigned to the new mark or null if the operation fails</returns>
        public static String Add(string strLocationName, Object owdRange, Guid gFileId)
        {
            Object oMissing = System.Reflection.Missing.Value;
            Word.Range wdRange = (Word.Range)owdRange;

            // A null or empty ID, a null range, or an empty range (start equal to end) yields null
            // and adds nothing.
            if (strLocationName == null || strLocationName.Length == 0 || owdRange == null)
                return null;
            if (wdRange.Start == wdRange.End)
                return null;
            // The schema is applied before searching so the marks in the range can be read through
            // the namespace.
            LocationMrkXml.ApplyXsd(wdRange, gFileId);
            LocationMrkXml lmark = new LocationMrkXml(wdRange);
            List<string> locs = lmark.Find(); //Find any mark within the specified range
            // One entry is allowed because Find always includes the first node of the document.
            if (locs != null && locs.Count > 1) //More than one mark in the range means the operation 
                return null;										  //is not allowed.
            Word.XMLNode oWdNewNode = null;
            try
            {
                // If the first attempt fails, a second attempt is made with trailing paragraph
                // marks removed. The name is returned only when a node was created.
                oWdNewNode = AddNewSectionNode(strLocationName, owdRange);
            }
            catch (Exception)
            {
                oWdNewNode = null;
            }
            if (oWdNewNode == null)
                oWdNewNode = ErrorAdd(strLocationName, owdRange);
            return oWdNewNode == null ? null : strLocationName;
        }

        /// <summary>
        /// Adds an XMLNode of type section over the range and
        /// sets its id attribute to the specified location id
        /// </summary>
        protected static Word.XMLNode AddNewSectionNode(string strLocationName, Object owdRange)
        {
            Word.XMLNode oWdNode = null;
            Word.Range wdRange = owdRange as Word.Range;
            Object oMissing = System.Reflection.Missing.Value;

            if (wdRange == null) return null;
            oWdNode = ((Word._Document)wdRange.Document).XMLNodes.Add(SECTION_NODE, LocationMrkXml.NAME_SPACE,
                        ref owdRange);
            if (oWdNode == null) return null;
            // A node that fails schema validation is removed at once, so an invalid mark never
            // stays in the document.
            if (oWdNode.ValidationStatus != Word.WdXMLValidationStatus.wdXMLValidationStatusOK)
            {
                oWdNode.Delete();
                return null;
            }
            Word.XMLNode oWdXMLAttr = oWdNode.Attributes.Add(NODE_ID_ATTR, "", ref oMissing);
            oWdXMLAttr.NodeValue = strLocationName;
            return oWdNode;
        }

        /// <summary>
        /// The validation of this node failed due to illegal characters.  
        /// Reamove paragraph marks at the end of the range and try one more time
        /// </summary>
        protected static Word.XMLNode ErrorAdd(string strLocationName, Object owdRange)
        {
            Word.Range wdRange = owdRange as Word.Range;
            Object oStart, oEnd;
            if (wdRange  == null) return null;
            oStart = wdRange.Start;
            oEnd = wdRange.End;
            // Trailing characters are dropped while the last one is a paragraph mark or has no
            // text. Each pass shortens the end by one.
            while ((wdRange.Characters.Last.Text == null || wdRange.Characters.Last.Text[0] == '\r')
                && wdRange.Characters.Count > 0)
            {
                oEnd = (int)oEnd - 1;
                wdRange = ((Word._Document)wdRange.Document).Range(ref oStart, ref oEnd);
            }
            try
            {
                return AddNewSectionNode(strLocationName, wdRange);
            }
            catch (Exception)
            {
                MethodBase bMeth = MethodInfo.GetCurrentMethod();
            }
            return null;
        }

        /// <summary>
        /// If the document is an XML document show or hide the markup
        /// </summary>
        /// <param name="oDocument">The document to show marks on</param>
        public static void ShowMarks(Object oDocument, bool bShow)
        {
            Word._Document wdDoc = (Word._Document)oDocument;
            Word.View wdView = wdDoc.ActiveWindow.View;
            // Word's COM booleans use -1 for true and 0 for false.
            wdView.ShowXMLMarkup = (bShow ? -1 : 0);
        }

        /// <summary>
        /// Finds the first location mark in the specified range
        /// </summary>
        /// <param name="wdRange">The range to search</param>
        /// <returns>The mark a the specified position or null if such a mark cannot be found</returns>
        public static LocationMrkXml FindMark(Word.Range wdRange)
        {
            LocationMrkXml lmark = new LocationMrkXml(wdRange);
            // Index 1 reads the first XML node in the range. If the range has none, the
            // selection's parent node is used instead.
            string strLocation = lmark.Find(1);
            if (strLocation == null || strLocation.Length == 0)
                return null;
            return lmark;
        }

        /// <summary>
        /// Determines if the specified word document or range is supported
        /// </summary>
        /// <returns>true if supported</returns>
        public static bool IsSupported(Object objWord)
        {
            Word._Document oWdDoc;
            // A null argument casts to a null document and returns false.
            if (objWord == null || objWord is Word.Document)
                oWdDoc = (Word.Document)objWord;
            else
                oWdDoc = ((Word.Range)objWord).Document;
            if (oWdDoc == null) return false;
            try
            {
                string strXPath = string.Format("//quavitec:Solicitation");
                // A document counts as supported only if it has a Solicitation root in the
                // quavitec prefix namespace. COM errors from the query count as unsupported.
                Word.XMLNode oWdNode = oWdDoc.SelectSingleNode(strXPath, LocationMrkXml.NAME_SPACE_PFIX, true);
                return (oWdNode != null);
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the mark from the document, removing the start and the end mark
        /// </summary>
        public void Delete()
        {
            Word.XMLNode oWdNode = this.GetNode();
            if (oWdNode != null) oWdNode.Delete();
        }

        /// <summary>
        /// Determines if the location mark exists
        /// </summary>
        public bool Exists()
        {
            Word.XMLNode oWdNode = this.GetNode();
            return oWdNode != null;
        }

        /// <summary>
        /// Gets the text range of the specified mark
        /// </summary>
        public Object GetRange()
        {
            Word.XMLNode oWdNode = this.GetNode();
            int nEnd;

            if (oWdNode != null)
            {
                // The range is resolved against the document so that it can be widened past the
                // node's own end.
                Word._Document wdDoc = m_oDoc is Word.Document 
                    ? (Word.Document)m_oDoc : ((Word.Range)m_oDoc).Document;
                nEnd = oWdNode.Range.End;
                Object oStart = oWdNode.Range.Start;
                Object oEnd = nEnd;
                int nTest = 0;
                Word.Range wdRange = wdDoc.Range(ref oStart, ref oEnd);
                wdRange.End += 2;
                // Up to three characters past the node end are tried, looking for a paragraph mark
                // so the range ends on a paragraph boundary. Each pass rebuilds the range from
                // nEnd, so the earlier widening by 2 is replaced on the first pass.
                while ((wdRange.Characters.Last.Text == null || wdRange.Characters.Last.Text[0] != '\r')
                    && nTest < 3)
                {
                    nTest++;
                    nEnd++;
                    oEnd = nEnd; 
                    wdRange = (Word.Range)wdDoc.Range(ref oStart, ref oEnd);
                }
                return (Word.Range)wdRange;
            }
            else
                return null;
        }

        /// <summary>
        /// Selects the mark
        /// </summary>
        public void Select()
        {
            // A mark without an ID cannot be located, so nothing is selected.
            if (m_strNodeId == null || m_strNodeId.Length == 0) return;
            Word.Range wdRange = (Word.Range)this.GetRange();
            if (wdRange != null)
                wdRange.Select();
            else
            {
                Word.Document wdDoc = m_oDoc as Word.Document ?? ((Word.Range)m_oDoc).Document;
                // When the mark is missing, a selection of more than two characters is collapsed
                // by moving down one line without extending.
                if (wdDoc.Application.Selection.Characters.Count > 2)
                {
                    Object oUnit = Word.WdUnits.wdLine;
                    Object oCount = 1;
                    Object oMove = false;
                    wdDoc.Application.Selection.MoveDown(ref oUnit, ref oCount, ref oMove);
                }
            }
        }

        /// <summary>
        /// Counts the mark occurrences
        /// </summary>
        public uint Count()
        {
            // The count includes the first document node reported by Find, and duplicate IDs are
            // counted once.
            List<string> list = this.Find();
            if (list == null) return 0;
            return (uint)list.Count;
        }

        /// <summary>
        /// Gets the id of the node in the document or range
        /// </summary>
        /// <param name="nMarkIndex">If the m_oDoc is a document, this specifies
        /// the index of the xml node collection.  When it is a range without
        /// nodes the id of the selection's parent node is returned</param>
        public string GetName(int nMarkIndex)
        {
            if (m_oDoc == null)
                throw new System.ArgumentNullException("LocationMark Document");
            Word.XMLNodes oNodes;
            string strId;
            try
            {
                // The cast throws when m_oDoc is a document, which sends control to the document
                // branch. Node indexes are 1-based.
                oNodes = ((Word.Range)m_oDoc).XMLNodes;
                if (oNodes.Count == 0)
                {
                    strId = GetNodeID(((Word._Document)((Word.Range)m_oDoc).Document)
                        .Application.Selection.XMLParentNode);
                    return strId;
                }
                strId = GetNodeID(oNodes[nMarkIndex]);
            }
            catch (Exception)
            {
                oNodes = ((Word._Document)(Word.Document)m_oDoc).XMLNodes;
                // Outside 1 to Count, the document branch returns null instead of throwing.
                if (nMarkIndex > 0 && oNodes.Count > 0 && oNodes.Count >= nMarkIndex)
                    strId = GetNodeID(oNodes[nMarkIndex]);
                else
                    strId = null;
            }
            return strId;
        }

        /// <summary>
        /// Get the text of the node at the specified index
        /// </summary>
        public string GetText(int nMarkIndex)
        {
            if (m_oDoc == null)
                throw new System.ArgumentNullException("LocationMark Document");
            Word.XMLNodes oNodes;
            try
            {
                oNodes = ((Word.Range)m_oDoc).XMLNodes;
            }
            catch (Exception)
            {
                oNodes = ((Word._Document)(Word.Document)m_oDoc).XMLNodes;
            }
            // An index of 0 or less returns the text of m_oDoc as a range, which throws when
            // m_oDoc is a document.
            if (nMarkIndex > 0)
                return oNodes[nMarkIndex].Text;
            else
                return ((Word.Range)m_oDoc).Text;
        }

        /// <summary>
        /// Cleanup any left over XMLNodes from a selection that split a mark
        /// </summary>
        public void CleanRange()
        {
            if (m_oDoc == null)
                throw new System.ArgumentNullException("LocationMark Document");
            int nXMLNodes;
            Word.XMLNodes oNodes;
            try
            {
                oNodes = ((Word.Range)m_oDoc).XMLNodes;
            }
            catch (Exception)
            {
                oNodes = ((Word._Document)(Word.Document)m_oDoc).XMLNodes;
            }
            nXMLNodes = oNodes.Count;
            // Iterating from the end keeps the remaining indexes valid while nodes are deleted.
            // Only nodes in this namespace are removed.
            for (int n = nXMLNodes; n > 0; n--)
            {
                Word.XMLNode oNode = oNodes[n];
                if (oNode == null || oNode.NamespaceURI != LocationMrkXml.NAME_SPACE)
                    continue;
                oNode.Delete();
            }
        }

        /// <summary>
        /// Find a specific mark
        /// </summary>
        /// <param name="nIndex">The index of the mark</param>
        /// <returns>The id of the mark or null if no mark is found</returns>
        public String Find(int nIndex)
        {
            string strLocation = GetName(nIndex);
            if (strLocation == null)
                return null;
            // The ID found replaces this instance's ID, so FindMark returns a mark bound to the
            // node it found.
            if (m_strNodeId == null || strLocation != m_strNodeId)
                m_strNodeId = strLocation;
            return m_strNodeId;
        }

        /// <summary>
        /// Enumerates the locations in the document or range
        /// </summary>
        public List<String> Find()
        {
            Word.XMLNodes oWdNodes;
            Word.XMLNode oWdNode;
            Word.Range wdRange;
            int nCount;
            System.Object oMissing = System.Reflection.Missing.Value;
            List<String> oList = new List<string>();
            if (m_oDoc == null)
                return null;
            try
            {
                // A document fails this cast and is searched over its whole range instead.
                wdRange = (Word.Range)m_oDoc;
            }
            catch (Exception)
            {
                wdRange = ((Word.Document)m_oDoc).Range(ref oMissing, ref oMissing);
            }
            nCount = wdRange.XMLNodes.Count;
            // XMLNodes is 1-based, hence n + 1.
            for (int n = 0; n < nCount; n++)
            {
                oWdNode = wdRange.XMLNodes[n + 1];
                CheckNode(oWdNode, oList);
            }
            // The document's first node, normally the Solicitation root, is always checked as
            // well, so its ID attribute appears in the list even for a range that holds no marks.
            if (wdRange.Document.XMLNodes.Count > 0)
                oWdNode = wdRange.Document.XMLNodes[1];
            else
                oWdNode = null;
            CheckNode(oWdNode, oList);
            return oList;
        }

        #endregion //instance methods

        #region internal_methods
        /// <summary>
        /// Gets the location mark style to use to render the mark
        /// </summary>
        internal LocationMarkStyle GetMarkType()
        {
            Word.XMLNode oWdNode = GetNode();
            if(oWdNode==null) throw new System.ArgumentException("Invalid Mark");
            // Section nodes are marks and the root node is the document mark. Any other name is
            // reported as Unknown.
            if (oWdNode.BaseName == SECTION_NODE)
                return LocationMarkStyle.SectionMark;
            else if (oWdNode.BaseName == ROOT_NODE)
                return LocationMarkStyle.RootMark;
            return LocationMarkStyle.Unknown;
        }

        #endregion

        #region protected_methods
        protected static Guid ApplyXsd(Word.Range wdRange, Guid gFileId)
        {
            Word._Document oDoc = wdRange.Document;

            return ApplyXsd(oDoc, gFileId);
        }

        protected static Guid ApplyRootNode(Word._Document wdDoc, Guid gFileId)
        {
            if (wdDoc == null) return Guid.Empty;
            Object oMissing = System.Reflection.Missing.Value,oStart,oEnd;
            string strXPath = string.Format("//quavitec:Solicitation");
            // The root is created only when missing. An existing root keeps its ID, which GetDocId
            // reads.
            Word.XMLNode oWdNode = wdDoc.SelectSingleNode(strXPath, LocationMrkXml.NAME_SPACE_PFIX, true);
            if (oWdNode == null)
            {
                foreach (Word.XMLSchemaReference wdSchemaRef in wdDoc.XMLSchemaReferences)
                {
                    // A root is added only when a schema with this namespace is attached.
                    // Otherwise Guid.Empty is returned and nothing changes.
                    if (wdSchemaRef.NamespaceURI == NAME_SPACE)
                    {

                        oStart = wdDoc.Range(ref oMissing, ref oMissing);
                        Word.XMLNode root = wdDoc.XMLNodes.Add(ROOT_NODE, NAME_SPACE, ref oStart);
                        Word.XMLNode docid = root.Attributes.Add(DOC_ID_ATTR, "", ref oMissing);
                        // An empty ID means a new one is generated. The ID actually stored is the
                        // one returned.
                        if (gFileId == Guid.Empty)
                            gFileId = System.Guid.NewGuid();
                        docid.NodeValue = gFileId.ToString();
                        return gFileId; 
                    }
                }
                return Guid.Empty;
            }
            else
                return GetDocId(wdDoc);
        } //End ApplyRootNode

        protected static Guid SetDocId(Word._Document wdDoc, Guid gFileId)
        {
            // Guid.Empty is never written. A missing document or root also returns Guid.Empty.
            if (wdDoc == null || gFileId == Guid.Empty) return Guid.Empty;
            string strXPath = string.Format("//quavitec:Solicitation");
            Word.XMLNode oNode = wdDoc.SelectSingleNode(strXPath, LocationMrkXml.NAME_SPACE_PFIX, true);
            if (oNode == null) return Guid.Empty; 
            Word.XMLNode oDocId = null;
            foreach (Word.XMLNode oModelAttr in oNode.Attributes)
                if (oModelAttr.BaseName == DOC_ID_ATTR)
                {
                    oDocId = oModelAttr;
                    break;
                }
            // The existing ID attribute is overwritten in place. A new one is added only when
            // absent.
            if (oDocId == null)
            {
                object oMissing = System.Type.Missing;
                oDocId = oNode.Attributes.Add(DOC_ID_ATTR, "", ref oMissing);
            }
            oDocId.NodeValue = gFileId.ToString();
            return gFileId;
        } //End SetDocId

        /// <summary>
        /// Gets the location ID from a Word.XMLNode
        /// </summary>
        /// <param name="wdNode">A Word.XMLNode that represents a location mark.</param>
        /// <returns>The identifier of the location or null of the node is not a locaiton</returns>
        internal static string GetNodeID(Word.XMLNode wdNode)
        {
            int nCount;

            if (wdNode == null) return null;
            Word.XMLNode oWdXMLAttr;
            nCount = wdNode.Attributes.Count;
            // Attribute indexes are 1-based. The first ID attribute found wins.
            for (int n = 1; n <= nCount; n++)
            {
                oWdXMLAttr = wdNode.Attributes[n];
                if (oWdXMLAttr != null && oWdXMLAttr.BaseName == NODE_ID_ATTR)  //Found it.
                    return oWdXMLAttr.NodeValue;
            }
            return null;
        }

        protected string GetLocaitonXPath(string strId)
        {
            string strXPath = string.Format("//quavitec:Solicitation/quavitec:Section[@ID=\"{0}\"]",
                strId);
            return strXPath;
        }

        protected string GetSoliciationXPath(string strId)
        {
            string strXPath = string.Format("//quavitec:Solicitation[@ID=\"{0}\"]",
                strId);
            return strXPath;
        }

        internal static Guid GetDocId(Word._Document wdDoc)
        {
            if (wdDoc == null) return Guid.Empty;
            string strXPath = string.Format("//quavitec:Solicitation");
            Word.XMLNode oWdNode = wdDoc.SelectSingleNode(strXPath, LocationMrkXml.NAME_SPACE_PFIX, true);
            // A document without a root gets one through ApplyRootNode, with a fresh ID.
            if (oWdNode == null)
                return ApplyRootNode(wdDoc, Guid.Empty);
            try
            {
                if (oWdNode.Attributes != null && oWdNode.Attributes.Count > 0)
                    foreach (Word.XMLNode oModelAttr in oWdNode.Attributes)
                        if (oModelAttr.BaseName == DOC_ID_ATTR)
                            return new Guid(oModelAttr.NodeValue);
            }
            catch (Exception)
            {
                MethodBase bMeth = MethodInfo.GetCurrentMethod();
            }
            if (oWdNode != null)
            {
                Object oMissing = System.Type.Missing;
                Word.XMLNode oDocId = oWdNode.Attributes.Add(DOC_ID_ATTR, "", ref oMissing);
                Guid gFile = System.Guid.NewGuid();
                oDocId.NodeValue = gFile.ToString();
                return gFile;
            }
            else
                return Guid.Empty;
        }

        /// <summary>
        /// Returns the InteropWord.XMLNode that represents this locaiton.  The retun value
        /// is null if this location is not found.
        /// </summary>
        /// <returns>A Word.XMLNode representing the mark or null</returns>
        protected Word.XMLNode GetNode()
        {
            string strXPath;
            Word.Document wdDoc = m_oDoc is Word.Document ? (Word.Document)m_oDoc : ((Word.Range)m_oDoc).Document;
            // Section marks are searched first. The root is tried with the same ID, so a mark
            // whose ID equals the document ID resolves to the root node.
            strXPath = GetLocaitonXPath(m_strNodeId);
            Word.XMLNode wdLocaitonNode = wdDoc.SelectSingleNode(strXPath, NAME_SPACE_PFIX, true);
            if (wdLocaitonNode != null) return wdLocaitonNode;
            strXPath = GetSoliciationXPath(m_strNodeId);
            wdLocaitonNode = wdDoc.SelectSingleNode(strXPath, NAME_SPACE_PFIX, true);
            if (wdLocaitonNode != null) return wdLocaitonNode;
            return wdLocaitonNode; //no node found.
        }

        /// <summary>
        /// Checks a the specified word XML node and if it is a locationmark
        /// adds it to the list of locations.
        /// </summary>
        /// <param name="wdNode">The word node being checked</param>
        /// <param name="array">The list of locations</param>
        protected void CheckNode(Word.XMLNode wdNode, List<string> array)
        {
            string strLocationName;

            if (wdNode == null)
                return;
            // Nodes outside this namespace are skipped, as are nodes without an ID attribute.
            // Repeated IDs are listed once.
            if (wdNode.NamespaceURI == NAME_SPACE)
            {
                
                strLocationName = GetNodeID(wdNode);
                if (strLocationName == null) return;
                if (array == null) array = new List<string>();
                if (array.IndexOf(strLocationName) == -1)
                    array.Add(strLocationName);
            }
        }
        #endregion
    }
}
