using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using msword = Microsoft.Office.Interop.Word;
using DalsaBex.Meridian.Analysis.Properties;
using System.Runtime.InteropServices;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// Wraps one Section or Solicitation node in the custom namespace, found by its ID attribute,
    /// over a Word document or a range of one.
    /// </summary>
    internal class LocationMrkXml : ILocationMark
    {
        #region Constants
        internal const string NAME_SPACE = "DalsaBex.Meridian";
        internal const string SOLICITATION_XSD = "xsd/Solicitation.xsd";
        internal const string NAME_SPACE_PATH = "http://schemas.example/XSD/Solicitation.xsd";
        internal const string NAME_SPACE_ALIAS = "Solicitation Document";
        internal const string NAME_SPACE_PFIX = @"xmlns:xrs=""DalsaBex.Meridian""";
        
        private const string NODE_ID_ATTR = "ID";
        private const string DOC_ID_ATTR = "ID";

        private const string SECTION_NODE = "Section";
        private const string ROOT_NODE = "Solicitation";

        private const int _LA_BOOL_TRUE = -1;
        private const int _LA_BOOL_FALSE = 0;
        private const int MAX_ATTEMPTS = 3;
        #endregion
        #region Member Variables
        private msword::_Application m_wdApp;
        private object m_oDoc = null;
        private string m_strNodeId;
        #endregion
        #region Constructors
        /// <summary>
        /// Constructs the LocationMrkXml object with the specified document.
        /// </summary>
        /// <param name="owdApp">The Document</param>
        internal LocationMrkXml(object owdApp)
        {
            // A failed cast means the argument is a Document or Range; it is then kept as the
            // scope that all lookups run against.
            try
            {
                m_wdApp = (msword::Application)owdApp;
            }
            catch (Exception)
            {
                m_oDoc = owdApp;
            }
        }
        /// <summary>
        /// Constructs the LocationMrkXml object with the specified document and Location Id
        /// </summary>
        /// <param name="owdApp"></param>
        /// <param name="strLocationId"></param>
        internal LocationMrkXml(object owdApp, string strLocationId)
        {
            try
            {
                m_wdApp = (msword::Application)owdApp;
            }
            catch (Exception)
            {
                m_oDoc = owdApp;
            }
            m_strNodeId = strLocationId;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Merge the mark into one.
        /// This is useful, when the user selects across two non-contigious marks
        /// </summary>
        /// <param name="locationmark"></param>
        public void Merge(LocationMark locationmark)
        {
            // Only marks of this XML kind can be merged; any other mark type is ignored.
            LocationMrkXml rhs = locationmark.TheMark as LocationMrkXml;
            if (rhs == null)
            {// invalid!
                return;
            }
            object wdStart, wdEnd;

            // we need to merge the selected locations into one
            // so we need to delete the smaller one and
            // modify the bigger one to contain it.
            msword::XMLNode wdLNode = GetNode();
            msword::XMLNode wdRNode = rhs.GetNode();
            if (wdLNode == null || wdRNode == null)
            {
                return;
            }
            msword::_Document wdDoc;
            if (m_oDoc is msword::Document)
            {
                wdDoc = (msword::Document)m_oDoc;
            }
            else
            {
                wdDoc = ((msword::Range)m_oDoc).Document;
            }
            // The gap between the two marks: from just past the end of the earlier one to just
            // before the start of the later one. With marks at 10-20 and 30-40 this is 21-29.
            wdStart = Math.Min(wdLNode.Range.End, wdRNode.Range.End) + 1;
            wdEnd = Math.Max(wdLNode.Range.Start, wdRNode.Range.Start) - 1;
            
            msword::Range wdData = wdDoc.Range(ref wdStart, ref wdEnd);
            LocationMrkXml overlap = new LocationMrkXml(wdData);
            // Any mark found in the gap, apart from this one, would be swallowed by the merged
            // mark, so more than one such mark stops the merge.
            List<string> oOverLaps = overlap.Find();
            int n = oOverLaps.IndexOf(this.LocationId);
            if (n != -1)
            {
                oOverLaps.RemoveAt(n);
            }
            if (oOverLaps != null && oOverLaps.Count > 1)
            {
                throw new ArgumentException(Resources.MergeErrorString);
            }
            // ok to merge...
            wdStart = Math.Min(wdLNode.Range.Start, wdRNode.Range.Start);
            wdEnd = Math.Max(wdLNode.Range.End, wdRNode.Range.End);
            // The range is taken before either node is deleted, because each node's Range is read
            // from the node itself.
            wdData = wdDoc.Range(ref wdStart, ref wdEnd);
            try
            {
                wdRNode.Delete();
            }
            catch (Exception)
            {
                MethodBase.GetCurrentMethod();
            }
            wdLNode.Delete();

            // The id is taken from the left mark, so the merged mark keeps this mark's id.
            Add(m_strNodeId, wdData, Guid.Empty);
        }
        /// <summary>
        /// Returns true if this location is within our wordRange.
        /// IF wordRange == null, user current selection.
        /// </summary>
        /// <param name="wordRange"></param>
        /// <returns></returns>
        public bool Contains(object wordRange)
        {
            msword::Range range = wordRange as msword::Range;
            

            if (range == null)
            {
                msword::_Document wdDoc;
                if (m_oDoc is msword::Document)
                {
                    wdDoc = (msword::Document)m_oDoc;
                }
                else
                {
                    wdDoc = ((msword::Range)m_oDoc).Document;
                }
                // With no range given, the test runs against the current selection in the
                // document's application.
                range = wdDoc.Application.Selection.Range;
            }
            msword::Range wdRange = (msword::Range)this.GetRange();
            if (wdRange == null)
            {
                return false;
            }
            // True only when the selection lies wholly inside this mark's range, ends included.
            return wdRange.Start <= range.Start && wdRange.End >= range.End;
        }
        #endregion
        #region Properties
        /// <summary>
        /// The LocationName of this LocationMark.
        /// </summary>
        public string LocationId
        {
            set
            {
                m_strNodeId = value;
            }
            get
            {
                return m_strNodeId;
            }
        }
        /// <summary>
        /// The Active document for this LocationMark.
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
        /// <summary>
        /// The name of this LocationMark; it can only be set while it is empty.
        /// </summary>
        public string Name
        {
            get
            {
                return m_strNodeId;
            }
            set
            {
                // Once set, the name cannot be changed through this property, but LocationId and
                // Find still overwrite it.
                if (m_strNodeId == null || m_strNodeId.Length == 0)
                {
                    m_strNodeId = value;
                }
            }
        }
        /// <summary>
        /// This sets/gets the Starting position for this
        /// LocationMark
        /// </summary>
        public int Start
        {
            get
            {
                msword::Range r = (msword::Range)this.GetRange();
                if (r == null)
                {
                    return -1;
                }
                else
                {
                    return r.Start;
                }
            }
            set
            {
                // Word nodes cannot be resized, so the node is deleted and a new one added over
                // the adjusted range with the same id.
                msword::XMLNode oXNode = GetNode();
                msword::Range wdLocation = oXNode.Range;
                wdLocation.Start = value;

                oXNode.Delete();
                Add(m_strNodeId, wdLocation, Guid.Empty);
            }
        }

        /// <summary>
        /// This sets/gets the Ending position for this
        /// LocationMark
        /// </summary>
        public int End
        {
            get
            {
                msword::Range r = (msword::Range)this.GetRange();
                if(r == null)
                {
                    return -1;
                }
                else
                {
                    return r.End;
                }
            }
            set
            {
                msword::XMLNode oXNode = GetNode();
                msword::Range wdLocation = oXNode.Range;
                wdLocation.End = value;

                oXNode.Delete();
                Add(m_strNodeId, wdLocation, Guid.Empty);
            }
        }

        public LocationMarkStyle Style
        {
            get
            {
                return GetMarkType();
            }
        }


        #endregion
        #region Static
        /// <summary>
        /// Embeds the XSD into the wordDocument and adds the root node.
        /// If the document already has the XSD, then this function simply
        /// returns the document's id
        /// </summary>
        /// <exception cref="ApplicationException">The schema could not be attached</exception>
        /// <param name="oDocument">The Document</param>
        /// <returns>The document's id</returns>
        internal static Guid InitNewFile(object oDocument, Guid gFileId)
        {
            return ApplyXsd((msword::_Document)oDocument, gFileId);
        }
		
		public static string Add(string strLocationName, object owdRange, Guid gFileId)
		{
			object oMissing = System.Reflection.Missing.Value;

            msword::Range r = (msword::Range)owdRange;
            // An empty name or a missing range gives null and nothing is tagged.
            if (strLocationName == null || strLocationName.Length == 0 || owdRange == null)
            {// we can't save the location
                return null;
            }
            // capture the range state
            if (r.Start == r.End)
            {// there is absolutly no longer an underlying mark
                return null;
            }
            // The schema and root node must be present before a Section node can be added.
            ApplyXsd(r, gFileId);

            // VERIFY There is no previous location with the string location name
            LocationMrkXml o = new LocationMrkXml(r);
            List<string> found = o.Find();
            // More than one distinct id already in the range means it overlaps other marks, so no
            // node is added.
            if (found != null && found.Count > 1)
            {
                return null;
            } 
            msword::XMLNode wdNewNode = null;
            try
            {
                wdNewNode = AddNewSectionNode(strLocationName, owdRange);
            }
            catch (Exception)
            {
                // A failed add is retried once over the range with its trailing paragraph marks
                // trimmed. Null is returned when no node was added.
                wdNewNode = ErrorAdd(strLocationName, owdRange);
            }
            if (wdNewNode == null)
            {
                return null;
            }
            return strLocationName;
		}
        
        protected static msword::XMLNode AddNewSectionNode(string strLocationName, object owdRange)
        {
            msword::XMLNode wdXMLNode = null;

            msword::Range r = owdRange as msword::Range;
            object oMissing = System.Reflection.Missing.Value;
            if (r == null)
            {// we can't save the location
                return null;
            }
            // ok..now construct and put in place the New Location Mark by
            // adding the Section tag for the range
            wdXMLNode = r.Document.XMLNodes.Add(SECTION_NODE, NAME_SPACE, ref owdRange);
            if (wdXMLNode == null)
            {// crapped out
                return null;
            }
            // A node that breaks the schema is removed at once, so that no invalid markup is left
            // behind.
            if (wdXMLNode.ValidationStatus != msword::WdXMLValidationStatus.wdXMLValidationStatusOK)
            {// no good, bail
                wdXMLNode.Delete();
                return null;
            }

            // And set the value
            wdXMLNode.Attributes.Add(NODE_ID_ATTR, "", ref oMissing).NodeValue = strLocationName;
            return wdXMLNode;
        }
        #endregion
        protected static msword::XMLNode ErrorAdd(string strLocationName, object owdRange)
        {
            msword::Range r = owdRange as msword::Range;
            if (r == null)
            {// we can't save the location
                return null;
            }
            // capture the range state
            object oStart = r.Start;
            object oEnd = r.End;
            // Trailing paragraph marks are trimmed one at a time until the last character is
            // something else or nothing is left.
            while((r.Characters.Last.Text == null || 
                r.Characters.Last.Text[0] == '\r') && r.Characters.Count > 0)
            {// reduce
                oEnd = (int)oEnd - 1;
                r = r.Document.Range(ref oStart, ref oEnd);
            }
            try
            {
                return AddNewSectionNode(strLocationName, r);
            }
            catch (Exception)
            {
                MethodBase.GetCurrentMethod();
            }

            return null;

        }

        public static void ShowMarks(object oDocument, bool bShow)
        {
            (oDocument as msword._Document).ActiveWindow.View.ShowXMLMarkup = bShow ? _LA_BOOL_TRUE : _LA_BOOL_FALSE;
        }
        /// <summary>
        /// Returns the first LocationMark within the specified range.
        /// The proper word range of the LocationMark is saved.
        /// In addition, the same Display as the current selection is used.
        /// </summary>
        /// <param name="wdRange"></param>
        /// <returns></returns>
        public static LocationMrkXml FindMark(Microsoft.Office.Interop.Word.Range wdRange)
        {
            LocationMrkXml loc = new LocationMrkXml(wdRange);
            // Index 1 is the first node inside the range, because Word XMLNodes collections start
            // at 1.
            string strId = loc.Find(1);
            if (strId == null || strId.Length == 0)
            {
                return null;
            }
            return loc;
        }

        /// <summary>
        /// Removes every LocationMark, the root node included, from the document.
        /// </summary>
        /// <param name="wdDoc">The Document</param>
        public static void Clean(msword::_Document wdDoc)
        {
            if (wdDoc == null)
            {
                return;
            }
            new LocationMrkXml(wdDoc).CleanRange();
        }

        public static bool IsSupported(object objWord)
        {
            msword::_Document wdDoc;
            
            // A null argument falls into the Document branch, and the later null check then
            // returns false.
            if (objWord == null || objWord is msword::Document)
            {
                wdDoc = (msword::Document)objWord;
            }
            else
            {
                wdDoc = ((msword::Range)objWord).Document;
            }
            if (wdDoc == null)
            {
                return false;
            }
            try
            {
                string xPath = string.Format(@"//xrs:Solicitation");
                // The document counts as supported only when it has a Solicitation root in this
                // namespace. COM errors, such as a missing schema, count as not supported.
                return wdDoc.SelectSingleNode(xPath, NAME_SPACE_PFIX, true) != null;
            }
            catch (COMException)
            {
                return false;
            }
        }
        #region ILocationMark
        /// <summary>
        /// This removes this LocationMark from the 
        /// associated Document.
        /// </summary>
        public void Delete()
        {
            msword::XMLNode wdXMLNode = GetNode();
            if (wdXMLNode != null)
            {
                wdXMLNode.Delete();
            }
        }

        public bool Exists()
        {
            return GetNode() != null;
        }
        /// <summary>
        /// Returns the Word Range that this 
        /// LocationMark is represented by.
        /// </summary>
        /// <returns>the Word Range if it exists, null otherwise</returns>
        public object GetRange()
        {
            msword::XMLNode wdXMLNode = GetNode();
            
            if (wdXMLNode != null)
            {
                msword::_Document wdDoc;
                if (m_oDoc is msword::Document)
                {
                    wdDoc = (msword::Document)m_oDoc;
                }
                else
                {
                    wdDoc = ((msword::Range)m_oDoc).Document;
                }
                // The returned range starts at the node and is widened so that it ends on a
                // paragraph mark. It tries at most MAX_ATTEMPTS one-character steps past the
                // node's end and then gives up.
                int nEnd = wdXMLNode.Range.End;
                object oBegin = wdXMLNode.Range.Start;
                object oEnd = nEnd;

                int nMakErrs = 0;
                msword::Range r = wdDoc.Range(ref oBegin, ref oEnd);
                r.End += 2;
                while (r.Characters.Last.Text == null || r.Characters.Last.Text[0] != '\r')
                {
                    if (nMakErrs >= MAX_ATTEMPTS)
                    {
                        break;
                    }
                    nMakErrs++;

                    nEnd += 1;
                    oEnd = nEnd;
                    r = wdDoc.Range(ref oBegin, ref oEnd);
                }
                return r;
            }
            return null;
        }
        /// <summary>
        /// Selects this LocationMark within the DisplayActive.
        /// </summary>
        public void Select()
        {
            // A mark with no id cannot be located, so the call does nothing.
            if (m_strNodeId == null || m_strNodeId.Length == 0)
            {// user did a save, which sets this to null, merely noop
                return;
            }
            msword::Range r = (msword::Range)GetRange();
            if (r != null)
            {
                r.Select();
            }
            else
            {// placed the selection back to where they were.
                // With no range to select and a selection of more than two characters, the
                // selection moves down one line without extending.
                msword::_Document wdDoc = m_oDoc as msword::Document;
                if (wdDoc == null)
                {
                    wdDoc = ((msword::Range)m_oDoc).Document;
                }
                msword::Application oword = wdDoc.Application;
                if (oword.Selection.Characters.Count > 2)
                {
                    object oUnit = msword.WdUnits.wdLine;
                    object oCnt = 1;
                    object oSelect = false;
                    oword.Selection.MoveDown(ref oUnit, ref oCnt, ref oSelect);
                }
            }
        }

        #region LocationMark Overrides
        
        /// <summary>
        /// Returns the Number of LocationMarks
        /// in the specified Word document.
        /// </summary>
        /// <returns>The number of LocationMarks found.</returns>
        public uint Count()
        {
            List<string> array = Find();
            if (array == null)
            {
                return 0;
            }
            return (uint)array.Count;
        }
        /// <summary>
        /// Returns the title of nMarkIndex within the document.
        /// If this is an invalid markIndex null is returned
        /// </summary>
        /// <param name="nMarkIndex">The index of the LocationMark to return</param>
        /// <exception cref="ArgumentNullException">This specified docuement is null</exception>
        /// <returns>the ID for the specified wordMark</returns>
        public string GetName(int nMarkIndex)
        {
            if (m_oDoc == null)
            {
                throw new ArgumentNullException("LocationMark Document");
            }

            msword::XMLNodes wdNodes;
            try
            {
                // A range scope is tried first. If the range has no nodes, the id comes from the
                // node around the selection and the index is ignored. A document scope throws on
                // the cast and drops through below.
                wdNodes = (m_oDoc as msword::Range).XMLNodes;
                if (wdNodes.Count == 0)
                {
                    return GetNodeID((m_oDoc as msword::Range).Document.Application.Selection.XMLParentNode);
                }
                else
                {
                    // XMl nodes are based 1. ie, [1] ... [Count]
                    if (nMarkIndex <= 0 || wdNodes.Count < nMarkIndex)
                    {
                        return null;
                    }
                    return GetNodeID(wdNodes[nMarkIndex]);
                }
            }
            catch (Exception)
            {
                // cast exception most likely, try document
            }
            wdNodes = (m_oDoc as msword::Document).XMLNodes;
            // For a document scope the index runs from 1 to Count; anything outside that gives
            // null.
            if (nMarkIndex <= 0 || wdNodes.Count == 0 || wdNodes.Count < nMarkIndex)
            {
                return null;
            }

            return GetNodeID(wdNodes[nMarkIndex]);
        }

        /// <summary>
        /// Returns the text value of the specified LocationMark.
        /// If nMarkIndex is less than or equal to 0, the text of the range is returned</summary>
        /// <param name="nMarkIndex">The markIndex to Get the Text for</param>
        /// <exception cref="ArgumentNullException">This specified docuement is null</exception>
        /// <returns>the Text of the specified LocationMark</returns>
        public string GetText(int nMarkIndex)
        {
            if (m_oDoc == null)
            {
                throw new ArgumentNullException("LocationMark Document");
            }

            msword::XMLNodes wdNodes;
            try
            {
                // A cast failure here means the scope is a Document.
                wdNodes = (m_oDoc as msword::Range).XMLNodes;
            }
            catch (Exception)
            {
                wdNodes = (m_oDoc as msword::Document).XMLNodes;
            }
            // Positive indexes pick a node, starting at 1. Zero or less returns the scope's own
            // text, which needs a Range scope.
            if (nMarkIndex > 0)
            {// XMl nodes are based 1. ie, [1] ... [Count]
                return wdNodes[nMarkIndex].Text;
            }
            else
            {
                return (m_oDoc as msword::Range).Text;
            }
        }

        /// <summary>
        /// Removes all LocationMarks from the specified document or range.
        /// After this call, the locationmark will be invalid.
        /// </summary>
        /// <exception cref="ArgumentNullException">This specified docuement is null</exception>
        public void CleanRange()
        {
            if (m_oDoc == null)
            {
                throw new ArgumentNullException("LocationMark Document");
            }

            msword::XMLNodes wdNodes;
            try
            {
                wdNodes = (m_oDoc as msword::Range).XMLNodes;
            }
            catch (Exception)
            {
                wdNodes = (m_oDoc as msword::Document).XMLNodes;
            }
            msword::XMLNode wdNode;
            // Deleting from the last node back to the first keeps the lower indexes valid while
            // nodes are removed.
            for (int w = wdNodes.Count; w > 0; w--)
            {
                wdNode = wdNodes[w];
                if (wdNode != null && wdNode.NamespaceURI == LocationMrkXml.NAME_SPACE)
                {
                    wdNode.Delete();
                }
            }
        }

        #endregion
        #region Find

        /// <summary>
        /// Returns the LocationMark whose markIndex matches the specified
        /// one, or null if it can't be found.
        /// </summary>
        /// <param name="nIndex">The nth LocationMark that neeeds to be found</param>
        /// <returns>the wordMark that matches the id, null otherwise</returns>
        public string Find(int nIndex)
        {
            string strId = GetName(nIndex);
            if (strId == null)
            {
                return null;
            }
            // Finding a node also rebinds this mark to that node's id.
            if (m_strNodeId == null || strId != m_strNodeId)
            {
                m_strNodeId = strId;
            }
            return m_strNodeId;
        }

        /// <summary>
        /// Returns all the LocationMarks in the specified Document
        /// </summary>
        /// <returns>The list of Marks found, null if there is no document.</returns>
        public List<string> Find()
        {
            int nCount;
            object oMissing = System.Reflection.Missing.Value;

            List<string> array = new List<string>();
            if (m_oDoc == null)
            {
                return null;
            }

            msword::Range wdRange;
            //again, look out for Single or plural markIndex processing
            try
            {
                wdRange = (msword::Range)m_oDoc;
            }
            catch (Exception)
            {
                wdRange = ((msword::Document)m_oDoc).Range(ref oMissing, ref oMissing);
            }

            msword::XMLNode wdNode;
            nCount = wdRange.XMLNodes.Count;
            // Every node inside the scope is checked, then the document's first node, which is
            // normally the root, so the root id is usually included too.
            for (int i = 0; i < nCount; i++)
            {
                wdNode = wdRange.XMLNodes[i + 1];
                CheckNode(wdNode, array);
            }

            wdNode = wdRange.Document.XMLNodes.Count == 0 ? null : wdRange.Document.XMLNodes[1];
            CheckNode(wdNode, array);
            return array;
        }

        internal LocationMarkStyle GetMarkType()
        {
            msword::XMLNode wdNode = GetNode();
            if (wdNode == null)
            {
                throw new ArgumentException("Invalid Mark");
            }

            // BaseName excludes the namespace prefix, so the comparison is with the bare element
            // name.
            if (wdNode.BaseName == SECTION_NODE)
            {
                return LocationMarkStyle.SectionMark;
            }
            if (wdNode.BaseName == ROOT_NODE)
            {
                return LocationMarkStyle.RootMark;
            }
            return LocationMarkStyle.Unknown;
        }
        #endregion
        #endregion

        #region Helpers
        protected static Guid ApplyXsd(msword::Range wdRange, Guid gFileId)
        {
            return ApplyXsd(wdRange.Document, gFileId);
        }
        /// <summary>
        /// Embeds the XSD into the wordDoc and adds the root node.
        /// If the document already has the XSD, then this function simply
        /// returns the document's id
        /// </summary>
        /// <exception cref="ApplicationException">The schema could not be attached</exception>
        /// <param name="wdDoc">The Document</param>
        /// <returns>The document's id</returns>
        protected static Guid ApplyXsd(msword::_Document wdDoc, Guid gFileId)
        {
            msword::XMLNamespace wdNamespace;
            object oMissing = System.Reflection.Missing.Value, oAlias;
            msword::Application wdApp = null;
            
            if (wdDoc == null)
            {
                return Guid.Empty;
            }
            object wdDocument = (object)wdDoc;
            wdApp = wdDoc.Application;

            // XSD EXISTS, no need to add
            foreach (msword::XMLSchemaReference wdSchema in wdDoc.XMLSchemaReferences)
            {
                // When the schema is already attached, the id is only checked. A non-empty gFileId
                // replaces a different stored id.
                if (wdSchema.NamespaceURI == NAME_SPACE)
                {// the Plugged namespace exists, no need to proceed
                    Guid fileId = GetDocId(wdDoc);
                    if (gFileId != Guid.Empty && fileId != gFileId)
                    {
                        fileId = SetDocId(wdDoc, gFileId);
                    }
                    return fileId;
                }
            }

            // Add reference for Document
            oMissing = System.Reflection.Missing.Value;
            oAlias = LocationMrkXml.NAME_SPACE_ALIAS;
            try
            {
                // Word first tries to register the schema by its namespace URL. If that fails, the
                // copy in the xsd folder beside this assembly is used.
                wdNamespace = wdApp.XMLNamespaces.Add(NAME_SPACE_PATH, ref oMissing, ref oAlias, false);
            }
            catch (COMException)
            {// FAILED > must be that word cannot determine this path > use relative path
                string xsdPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                xsdPath = Path.GetDirectoryName(xsdPath);
                xsdPath = Path.Combine(xsdPath, SOLICITATION_XSD);
                if (!File.Exists(xsdPath))
                {
                    throw new ApplicationException(global::DalsaBex.Meridian.Analysis.Properties.Resources.MissingSchema);
                }

                wdNamespace = wdApp.XMLNamespaces.Add(xsdPath, ref oMissing, ref oAlias, false);
            }
            finally
            {
                // The application wrapper is the one the program shares, so it is not released here.
                wdApp = null;
            }
            try
            {
                wdDoc.ReadOnlyRecommended = false;
            }
            catch(Exception)
            { }
            try
            {
                // Version "11.0" is skipped for these schema settings; all other versions get
                // them.
                if (!wdDoc.Application.Version.StartsWith("11.0"))
                {
                    wdDoc.XMLSchemaReferences.AutomaticValidation = true;
                }
            }
            catch (COMException cex)
            {
                // When Word refuses this operation in the current context, the attached template
                // is cleared and the setting is tried again.
                if (cex.ErrorCode == /*VBE_OPERATION_NOT_ALLOWED_IN_THIS_CONTEXT*/ -2146823108)
                {
                    object oName = string.Empty;
                    wdDoc.set_AttachedTemplate(ref oName);
                }
                wdDoc.XMLSchemaReferences.AutomaticValidation = true;
            }
            try
            {
                string strVer = wdDoc.Application.Version;
                if (!wdDoc.Application.Version.StartsWith("11.0"))
                {
                    wdDoc.XMLSchemaReferences.AllowSaveAsXMLWithoutValidation = true;
                }
                // Attaching the schema has to come before the root node is added, because
                // ApplyRootNode only adds it when the schema reference is present.
                wdNamespace.AttachToDocument(ref wdDocument);
                return ApplyRootNode(wdDoc, gFileId);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format(Resources.SchemaError, ex.Message));
            }
        }
        /// <summary>
        /// Embeds the Solicitation root node into the wordDoc.
        /// If the document already has the root node, then this function simply
        /// returns the document's id
        /// </summary>
        /// <param name="wdDoc">The Document</param>
        /// <returns>The document's id, or Guid.Empty if the schema is not attached</returns>
        protected static Guid ApplyRootNode(msword::_Document wdDoc, Guid gFileId)
        {
            if (wdDoc == null)
            {
                return Guid.Empty;
            }

            object oMissing = System.Reflection.Missing.Value;

            // root EXISTS, no need to add
            string xPath = string.Format(@"//xrs:Solicitation");
            // When a root already exists, its id is returned and gFileId is ignored.
            if (wdDoc.SelectSingleNode(xPath, NAME_SPACE_PFIX, true) != null)
            {
                //no need to embbed this root
                return GetDocId(wdDoc);
            }
            
            foreach (msword::XMLSchemaReference wdSchema in wdDoc.XMLSchemaReferences)
            {
                if (wdSchema.NamespaceURI == NAME_SPACE)
                {// the Plugged namespace exists	
                    //add our root node
                    msword::XMLNode wdXLocation;
                    object wdDocTop = wdDoc.Range(ref oMissing, ref oMissing);
                    // The root wraps the whole document body.
                    wdXLocation = wdDoc.XMLNodes.Add(ROOT_NODE, NAME_SPACE, ref wdDocTop);
                    wdXLocation = wdXLocation.Attributes.Add(NODE_ID_ATTR, "", ref oMissing);
                    // With an empty gFileId a new GUID is created and written to the root.
                    if (gFileId == Guid.Empty)
                    {
                        gFileId = Guid.NewGuid();
                    }
                    wdXLocation.NodeValue = gFileId.ToString();
                    return gFileId;
                }
            }
            return Guid.Empty;
        }

        protected static Guid SetDocId(msword::_Document wdDoc, Guid gFileId)
        {
            if (wdDoc == null || gFileId == Guid.Empty)
            {
                return Guid.Empty;
            }

            string xPath = string.Format(@"//xrs:Solicitation");
            msword::XMLNode wdDocIdNode = wdDoc.SelectSingleNode(xPath, NAME_SPACE_PFIX, true);
            if (wdDocIdNode == null)
            {
                return Guid.Empty;
            }
            
            // find attribute
            msword::XMLNode wdDocIdAttr = null;
            foreach (msword::XMLNode node in wdDocIdNode.Attributes)
            {
                if (node.BaseName == DOC_ID_ATTR)
                {
                    wdDocIdAttr = node;
                    break;
                }
            }

            // create attribute if not exists
            if (wdDocIdAttr == null)
            {
                object oMissing = System.Reflection.Missing.Value;
                wdDocIdAttr = wdDocIdNode.Attributes.Add(DOC_ID_ATTR, "", ref oMissing);
            }

            // set attribute value
            wdDocIdAttr.NodeValue = gFileId.ToString();
            return gFileId;
        }

        protected string GetLocaitonXPath(string strId)
        {
            // Each XPath uses the xrs prefix that NAME_SPACE_PFIX binds to NAME_SPACE.
            return string.Format(@"//xrs:Solicitation/xrs:Section[@ID=""{0}""]", strId);
        }
        protected string GetSoliciationXPath(string strId)
        {
            return string.Format(@"//xrs:Solicitation[@ID=""{0}""]", strId);
        }        
        internal static string GetNodeID(msword::XMLNode wdNode)
        {
            if (wdNode == null)
            {
                return null;
            }

            msword::XMLNode wdAttr;
            int n = wdNode.Attributes.Count;
            for (int i = 1; i <= n; i++)
            {
                wdAttr = wdNode.Attributes[i];
                if (wdAttr != null && wdAttr.BaseName == NODE_ID_ATTR)
                {
                    return wdAttr.NodeValue;
                }
            }
            // we couldn't find the ID..
            return null;
        }
        
        /// <summary>
        /// Returns the SolicitationDocument's ID or generate one
        /// </summary>
        /// <param name="wdDoc">The Word DOcument</param>
        /// <returns>The SolicitationDocument's XMLNode.ID</returns>
        internal static Guid GetDocId(msword::_Document wdDoc)
        {
            if (wdDoc == null)
            {
                return Guid.Empty;
            }

            // find root node
            string xPath = string.Format(@"//xrs:Solicitation");
            msword::XMLNode wdDocIdNode = wdDoc.SelectSingleNode(xPath, NAME_SPACE_PFIX, true);
            if (wdDocIdNode == null)
            {
                // create root node
                return ApplyRootNode(wdDoc, Guid.Empty);
            }
            
            // find Id
            try
            {
                if (wdDocIdNode.Attributes.Count > 0)
                {
                    foreach (msword::XMLNode node in wdDocIdNode.Attributes)
                    {
                        if (node.BaseName == DOC_ID_ATTR)
                        {
                            // An ID value that is not a valid GUID makes the Guid constructor
                            // throw. A fresh id is then added below.
                            return new Guid(node.NodeValue);
                        }
                    }
                }
            }
            catch (Exception)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }

            // create id
            if (wdDocIdNode != null)
            {
                object oMissing = System.Reflection.Missing.Value;
                msword::XMLNode wdDocIdAttr = wdDocIdNode.Attributes.Add(DOC_ID_ATTR, "", ref oMissing);
                Guid gFileId = Guid.NewGuid();
                wdDocIdAttr.NodeValue = gFileId.ToString();
                return gFileId;
            }
            return Guid.Empty;
        }


        protected void CheckNode(msword::XMLNode wdNode, List<string> array)
        {
            if (wdNode == null)
            {
                return;
            }

            if (wdNode.NamespaceURI == NAME_SPACE)
            {// our custom namespace!
                string strId = GetNodeID(wdNode);
                if (strId == null)
                {
                    return;
                }
                if (array == null)
                {
                    array = new List<string>();
                }
                // Each id is added only once, and the list keeps the order of first sighting.
                if (array.IndexOf(strId) == -1)
                {// add, were unique only
                    array.Add(strId);
                }
            }
        }

        protected msword::XMLNode GetNode()
        {
            msword::Document wdDoc;
            if (m_oDoc is msword::Document)
            {
                wdDoc = (msword::Document)m_oDoc;
            }
            else
            {
                wdDoc = ((msword::Range)m_oDoc).Document;
            }

            // look IN the root
            string strXPath = GetLocaitonXPath(m_strNodeId);
            // A Section under the root is tried first, then the root itself, so one id can name
            // either kind of mark.
            msword::XMLNode wdNode = wdDoc.SelectSingleNode(strXPath, NAME_SPACE_PFIX, true);
            if (wdNode != null)
            {
                return wdNode;
            }
            // look AT the root
            strXPath = GetSoliciationXPath(m_strNodeId);
            wdNode = wdDoc.SelectSingleNode(strXPath, NAME_SPACE_PFIX, true);
            return wdNode;
        }
        #endregion
    }
}
