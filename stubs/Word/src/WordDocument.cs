// Stand-in for a Word document: its text is held in memory, "\r" ending each paragraph, and every
// mark (bookmarks, XML elements, fields, variables, paragraph styles and borders, tables, page
// breaks) is kept as character positions into that text, moved along with each edit. It is read
// from and written to .docx through DocumentFormat.OpenXml, or from plain text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A stretch of a document's text that moves with edits. Every mark of a document is one.
    /// </summary>
    internal class Anchor
    {
        internal int Start;
        internal int End;

        /// <summary>
        /// Whether text inserted right at the end joins the mark (as it joins a run of text).
        /// </summary>
        internal virtual bool GrowsAtEnd { get { return false; } }

        /// <summary>
        /// A copy of this mark for another document, shifted by offset; null when the mark does
        /// not travel with its text.
        /// </summary>
        internal virtual Anchor CopyTo(WordDocument doc, int offset)
        {
            return null;
        }
    }

    /// <summary>
    /// The "\r" that ends a paragraph carries the paragraph's properties, as in Word.
    /// </summary>
    internal sealed class ParagraphMark : Anchor
    {
        internal ParagraphProperties Properties;
        internal string StyleName;
        internal string ListString = string.Empty;
        internal WdListType ListType = WdListType.wdListNoNumbering;

        internal override Anchor CopyTo(WordDocument doc, int offset)
        {
            return new ParagraphMark
            {
                Start = Start + offset, End = End + offset, StyleName = StyleName, ListString = ListString, ListType = ListType,
                Properties = Properties == null ? null : (ParagraphProperties)Properties.CloneNode(true)
            };
        }
    }

    /// <summary>
    /// Text that shares one run formatting.
    /// </summary>
    internal sealed class RunMark : Anchor
    {
        internal RunProperties Properties;

        internal override bool GrowsAtEnd { get { return true; } }

        internal override Anchor CopyTo(WordDocument doc, int offset)
        {
            return new RunMark { Start = Start + offset, End = End + offset, Properties = (RunProperties)Properties.CloneNode(true) };
        }
    }

    /// <summary>
    /// Where a page began when the file was last laid out, or after a page break.
    /// </summary>
    internal sealed class PageBreakMark : Anchor
    {
        internal override Anchor CopyTo(WordDocument doc, int offset)
        {
            return new PageBreakMark { Start = Start + offset, End = End + offset };
        }
    }

    /// <summary>
    /// The borders set on a range through Range.Borders.
    /// </summary>
    internal sealed class BorderMark : Anchor
    {
        internal readonly Dictionary<WdBorderType, BorderFormat> Sides = new Dictionary<WdBorderType, BorderFormat>();

        internal override Anchor CopyTo(WordDocument doc, int offset)
        {
            var copy = new BorderMark { Start = Start + offset, End = End + offset };
            foreach (var side in Sides)
                copy.Sides.Add(side.Key, side.Value);
            return copy;
        }
    }

    internal struct BorderFormat
    {
        internal WdLineStyle LineStyle;
        internal WdLineWidth LineWidth;
        internal WdColor Color;
    }

    /// <summary>
    /// A Word document held in memory.
    /// </summary>
    internal sealed class WordDocument : Document
    {
        #region Constants
        internal const int FormatDocument = 0;
        internal const int FormatText = 2;
        internal const int FormatXmlDocument = 12;
        private static readonly int[] TextFormats = { 2, 3, 4, 5, 7 };
        #endregion

        #region Member Variables
        private readonly ApplicationClass m_app;
        private readonly WordWindow m_window = new WordWindow();
        private readonly List<Anchor> m_marks = new List<Anchor>();
        private readonly Anchor m_selection = new Anchor();
        private string m_text = "\r";
        private string m_fullName;
        private int m_saveFormat = FormatDocument;
        private bool m_saved = true;
        private int m_sequence;
        private List<WordXMLNode> m_elements;
        private XmlDocument m_xmlView;
        private Dictionary<XmlNode, WordXMLNode> m_xmlViewNodes;
        #endregion

        #region Constructors
        internal WordDocument(ApplicationClass app, string fullName)
        {
            m_app = app;
            m_fullName = fullName;
            VariableList = new List<WordVariable>();
            SchemaReferences = new List<string>();
            StyleIds = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            m_marks.Add(m_selection);
            m_marks.Add(new ParagraphMark { Start = 0, End = 1 });
        }

        /// <summary>
        /// A document that holds only the given text, as a field code does.
        /// </summary>
        internal WordDocument(ApplicationClass app, string fullName, string text)
            : this(app, fullName)
        {
            m_marks.Clear();
            m_marks.Add(m_selection);
            m_text = text;
        }
        #endregion

        #region Internal Properties
        internal ApplicationClass App { get { return m_app; } }
        internal string Text { get { return m_text; } }
        internal int Length { get { return m_text.Length; } }
        internal Anchor SelectionMark { get { return m_selection; } }
        internal List<WordVariable> VariableList { get; private set; }
        internal List<string> SchemaReferences { get; private set; }
        internal bool AutomaticValidation { get; set; }
        internal bool AllowSaveAsXMLWithoutValidation { get; set; }
        internal string AttachedTemplate { get; private set; }
        /// <summary>
        /// Style ids by style name, from the styles of the file read.
        /// </summary>
        internal Dictionary<string, string> StyleIds { get; private set; }
        /// <summary>
        /// The .docx the document was read from or last saved to; saving starts from it so that
        /// its styles, numbering, headers and the like are kept.
        /// </summary>
        internal byte[] Package { get; set; }
        internal SectionProperties SectionProperties { get; set; }
        #endregion

        #region Marks
        internal IEnumerable<T> Marks<T>() where T : Anchor
        {
            return m_marks.OfType<T>();
        }

        internal void AddMark(Anchor mark)
        {
            m_marks.Add(mark);
            if (mark is WordXMLNode)
                ForgetElements();
        }

        internal void RemoveMark(Anchor mark)
        {
            m_marks.Remove(mark);
            if (mark is WordXMLNode)
                ForgetElements();
            Changed();
        }

        /// <summary>
        /// Drops the element list and XML view kept since the elements last changed.
        /// </summary>
        private void ForgetElements()
        {
            m_elements = null;
            m_xmlView = null;
        }

        internal int NextSequence()
        {
            return ++m_sequence;
        }

        internal void Changed()
        {
            m_saved = false;
        }

        /// <summary>
        /// Replaces the text and marks with what a file held.
        /// </summary>
        internal void SetContent(string text, IEnumerable<Anchor> marks)
        {
            m_text = text;
            m_marks.Clear();
            m_marks.Add(m_selection);
            m_marks.AddRange(marks);
            m_selection.Start = m_selection.End = 0;
            ForgetElements();
        }
        #endregion

        #region Text
        internal string GetText(int start, int end)
        {
            return m_text.Substring(start, end - start);
        }

        /// <summary>
        /// Index of the "\r" that ends the paragraph holding pos (Length when there is none).
        /// </summary>
        internal int ParagraphEnd(int pos)
        {
            int end = pos < m_text.Length ? m_text.IndexOf('\r', pos) : -1;
            return end < 0 ? m_text.Length : end;
        }

        internal int ParagraphStart(int pos)
        {
            return pos == 0 ? 0 : m_text.LastIndexOf('\r', Math.Min(pos, m_text.Length) - 1) + 1;
        }

        internal ParagraphMark ParagraphAt(int pos)
        {
            int end = ParagraphEnd(pos);
            return Marks<ParagraphMark>().FirstOrDefault(m => m.Start == end);
        }

        /// <summary>
        /// Inserts text at pos and returns where it went: nothing goes after the last paragraph
        /// mark, so text for the very end goes before it. A new "\r" gets the properties of the
        /// paragraph it splits.
        /// </summary>
        internal int Insert(int pos, string text)
        {
            if (string.IsNullOrEmpty(text))
                return pos;
            pos = InsertPosition(pos);
            ParagraphMark split = ParagraphAt(pos);
            InsertText(pos, text);
            for (int i = text.IndexOf('\r'); i >= 0; i = text.IndexOf('\r', i + 1))
            {
                var mark = split == null ? new ParagraphMark() : (ParagraphMark)split.CopyTo(this, 0);
                mark.Start = pos + i;
                mark.End = pos + i + 1;
                m_marks.Add(mark);
            }
            return pos;
        }

        /// <summary>
        /// Inserts another document's text at pos, with its marks, and returns where it went.
        /// Bookmarks whose names are taken here are left out.
        /// </summary>
        internal int Insert(int pos, WordDocument source)
        {
            pos = InsertPosition(pos);
            InsertText(pos, source.m_text);
            foreach (Anchor mark in source.m_marks)
            {
                var bookmark = mark as WordBookmark;
                if (bookmark != null && Marks<WordBookmark>().Any(b => b.Name == bookmark.Name))
                    continue;
                Anchor copy = mark.CopyTo(this, pos);
                if (copy != null)
                    AddMark(copy);
            }
            return pos;
        }

        private int InsertPosition(int pos)
        {
            return pos >= m_text.Length && m_text.EndsWith("\r") ? m_text.Length - 1 : pos;
        }

        private void InsertText(int pos, string text)
        {
            int n = text.Length;
            m_text = m_text.Insert(pos, text);
            foreach (Anchor mark in m_marks)
            {
                bool shiftStart = mark.Start > pos || (mark.Start == pos && mark.End > pos);
                bool shiftEnd = mark.End > pos || (mark.End == pos && (shiftStart || (mark.GrowsAtEnd && mark.Start < pos)));
                if (shiftStart)
                    mark.Start += n;
                if (shiftEnd)
                    mark.End += n;
            }
            Changed();
        }

        /// <summary>
        /// Removes the text from start to end; marks wholly inside it go with it.
        /// </summary>
        internal void Delete(int start, int end)
        {
            int n = end - start;
            if (n <= 0)
                return;
            m_text = m_text.Remove(start, n);
            m_marks.RemoveAll(m => m != m_selection && !(m is TableMark) && !(m is CellMark) && m.Start >= start && m.End <= end && m.End > m.Start);
            foreach (Anchor mark in m_marks)
            {
                mark.Start = mark.Start >= end ? mark.Start - n : Math.Min(mark.Start, start);
                mark.End = mark.End >= end ? mark.End - n : Math.Min(mark.End, start);
            }
            ForgetElements();
            Changed();
        }

        /// <summary>
        /// Puts the text in place of the text from start to end. Marks that hold the whole stretch
        /// (a field result, a bookmark) then hold the new text; marks wholly inside it go, as with
        /// Delete.
        /// </summary>
        internal void Replace(int start, int end, string text)
        {
            text = text ?? string.Empty;
            int n = end - start;
            if (n <= 0)
            {
                Insert(start, text);
                return;
            }
            m_text = m_text.Remove(start, n).Insert(start, text);
            m_marks.RemoveAll(m => m != m_selection && !(m is TableMark) && !(m is CellMark) && m.Start >= start && m.End <= end && m.End > m.Start
                && !(m.Start == start && m.End == end));
            foreach (Anchor mark in m_marks)
            {
                mark.Start = mark.Start >= end ? mark.Start + text.Length - n : Math.Min(mark.Start, start);
                mark.End = mark.End >= end ? mark.End + text.Length - n : Math.Min(mark.End, start);
            }
            ForgetElements();
            Changed();
        }

        /// <summary>
        /// Page of the position: one more than the page breaks before it.
        /// </summary>
        internal int PageAt(int pos)
        {
            return 1 + Marks<PageBreakMark>().Count(m => m.Start <= pos && m.Start > 0);
        }
        #endregion

        #region Selection
        /// <summary>
        /// Moves the selection, makes this the active document and tells the application.
        /// </summary>
        internal void Select(int start, int end)
        {
            m_selection.Start = start;
            m_selection.End = end;
            m_app.SetActive(this);
            m_app.OnSelectionChange(this);
        }

        internal WordRange SelectionRange()
        {
            return new WordRange(this, m_selection.Start, m_selection.End);
        }
        #endregion

        #region XML elements
        /// <summary>
        /// The XML elements in document order: outer before inner, earlier before later. Edits
        /// move elements but never reorder them, so the list is kept until elements change.
        /// </summary>
        internal List<WordXMLNode> Elements()
        {
            if (m_elements == null)
                m_elements = Marks<WordXMLNode>().OrderBy(n => n.Start).ThenByDescending(n => n.End).ThenBy(n => n.Sequence).ToList();
            return m_elements;
        }

        /// <summary>
        /// Adds an element over start..end. The namespace must be attached to the document, the
        /// element must nest with the others, and one that spans paragraphs must hold whole
        /// paragraphs (its end is then kept before the last paragraph mark).
        /// </summary>
        internal WordXMLNode AddElement(string name, string namespaceUri, int start, int end)
        {
            if (!SchemaReferences.Contains(namespaceUri))
                throw new COMException(string.Format("The namespace '{0}' is not attached to the document.", namespaceUri));
            bool endsWithMark = end > start && m_text[end - 1] == '\r';
            if (endsWithMark || m_text.IndexOf('\r', start, end - start) >= 0)
            {
                if (ParagraphStart(start) != start || (!endsWithMark && m_text[end] != '\r'))
                    throw new COMException("An XML element over several paragraphs must hold whole paragraphs.");
                if (endsWithMark)
                    end--;
            }
            foreach (WordXMLNode other in Marks<WordXMLNode>())
            {
                bool apart = other.End <= start || other.Start >= end;
                bool nested = (other.Start <= start && end <= other.End) || (start <= other.Start && other.End <= end);
                if (!apart && !nested)
                    throw new COMException("The XML element would overlap another element.");
            }
            var node = new WordXMLNode(this, name, namespaceUri, start, end);
            AddMark(node);
            Changed();
            return node;
        }

        internal void XmlChanged()
        {
            ForgetElements();
            Changed();
        }

        /// <summary>
        /// Runs the XPath over an XML view of the elements, rebuilt after they change.
        /// </summary>
        internal WordXMLNode SelectNode(string xpath, string prefixMapping)
        {
            if (m_xmlView == null)
                BuildXmlView();
            var names = new XmlNamespaceManager(m_xmlView.NameTable);
            foreach (Match m in Regex.Matches(prefixMapping ?? string.Empty, "xmlns:(\\w+)\\s*=\\s*[\"']([^\"']*)[\"']"))
                names.AddNamespace(m.Groups[1].Value, m.Groups[2].Value);
            XmlNode found;
            try
            {
                found = m_xmlView.SelectSingleNode(xpath, names);
            }
            catch (System.Xml.XPath.XPathException e)
            {
                throw new COMException(e.Message);
            }
            WordXMLNode node = null;
            if (found != null)
                m_xmlViewNodes.TryGetValue(found, out node);
            return node;
        }

        private void BuildXmlView()
        {
            m_xmlView = new XmlDocument();
            m_xmlViewNodes = new Dictionary<XmlNode, WordXMLNode>();
            XmlElement root = m_xmlView.CreateElement("document");
            var open = new Stack<KeyValuePair<WordXMLNode, XmlElement>>();
            foreach (WordXMLNode node in Elements())
            {
                while (open.Count > 0 && !(open.Peek().Key.Start <= node.Start && node.End <= open.Peek().Key.End))
                    open.Pop();
                XmlElement element = m_xmlView.CreateElement(node.BaseName, node.NamespaceURI);
                foreach (WordXMLNode attribute in node.AttributeList)
                {
                    XmlAttribute xa = m_xmlView.CreateAttribute(attribute.BaseName, attribute.NamespaceURI ?? string.Empty);
                    xa.Value = attribute.NodeValue ?? string.Empty;
                    element.Attributes.Append(xa);
                    m_xmlViewNodes[xa] = attribute;
                }
                (open.Count > 0 ? open.Peek().Value : root).AppendChild(element);
                m_xmlViewNodes[element] = node;
                open.Push(new KeyValuePair<WordXMLNode, XmlElement>(node, element));
            }
            // A single outermost element is the document element, so absolute paths find it too.
            if (root.ChildNodes.Count == 1)
                m_xmlView.AppendChild(root.FirstChild);
            else
                m_xmlView.AppendChild(root);
        }
        #endregion

        #region Styles
        /// <summary>
        /// Gives the paragraphs from start to end the named style. A file read with styles knows
        /// only those styles.
        /// </summary>
        internal void SetStyle(int start, int end, string styleName)
        {
            if (StyleIds.Count > 0 && !StyleIds.ContainsKey(styleName) && !StyleIds.ContainsValue(styleName))
                throw new COMException(string.Format("The style '{0}' does not exist.", styleName));
            int first = ParagraphStart(start);
            int last = ParagraphEnd(Math.Max(start, end - 1));
            foreach (ParagraphMark mark in Marks<ParagraphMark>())
                if (mark.Start >= first && mark.Start <= last)
                    mark.StyleName = styleName;
            Changed();
        }
        #endregion

        #region Files
        /// <summary>
        /// Reads a .docx (any Open XML word-processing package) or a text file. A new document
        /// made from a template keeps the format of a new document.
        /// </summary>
        internal void Load(string path, bool asTemplate = false)
        {
            if (!File.Exists(path))
                throw new COMException(string.Format("The file '{0}' could not be found.", path));
            byte[] bytes = File.ReadAllBytes(path);
            if (bytes.Length > 3 && bytes[0] == 'P' && bytes[1] == 'K')
            {
                DocxFile.Read(this, bytes);
                switch (Path.GetExtension(path).ToLowerInvariant())
                {
                    case ".doc": m_saveFormat = FormatDocument; break;
                    case ".docm": m_saveFormat = 13; break;
                    case ".dotx": m_saveFormat = 14; break;
                    case ".dotm": m_saveFormat = 15; break;
                    default: m_saveFormat = FormatXmlDocument; break;
                }
            }
            else if ((bytes.Length > 3 && bytes[0] == 0xD0 && bytes[1] == 0xCF && bytes[2] == 0x11 && bytes[3] == 0xE0)
                || (bytes.Length > 4 && Encoding.ASCII.GetString(bytes, 0, 5) == "{\\rtf"))
                throw new COMException(string.Format("'{0}' is a binary Word or RTF file; this Word reads .docx and text files.", path));
            else
            {
                string text;
                using (var reader = new StreamReader(new MemoryStream(bytes), Encoding.Default, true))
                    text = reader.ReadToEnd();
                SetPlainText(text);
                m_saveFormat = FormatText;
            }
            if (asTemplate)
                m_saveFormat = FormatDocument;
            m_saved = true;
        }

        private void SetPlainText(string text)
        {
            text = text.Replace("\r\n", "\r").Replace('\n', '\r');
            if (!text.EndsWith("\r"))
                text += "\r";
            var marks = new List<Anchor>();
            for (int i = text.IndexOf('\r'); i >= 0; i = text.IndexOf('\r', i + 1))
                marks.Add(new ParagraphMark { Start = i, End = i + 1 });
            SetContent(text, marks);
        }

        internal void Save(string path, int format)
        {
            if (TextFormats.Contains(format))
                File.WriteAllText(path, m_text.Replace("\r", "\r\n"));
            else
                DocxFile.Write(this, path);
            m_fullName = path;
            m_saveFormat = format;
            m_saved = true;
        }

        private static int ToInt(object value, int missing)
        {
            return IsMissing(value) ? missing : Convert.ToInt32(value);
        }

        internal static bool IsMissing(object value)
        {
            return value == null || value is Missing;
        }

        /// <summary>
        /// A Word "save changes" argument: true or wdSaveChanges (-1) saves.
        /// </summary>
        internal static bool SaveChanges(object value)
        {
            return !IsMissing(value) && (value is bool ? (bool)value : Convert.ToInt32(value) == -1);
        }
        #endregion

        #region Document Members
        public Window ActiveWindow { get { return m_window; } }
        public Application Application { get { return m_app; } }
        public Bookmarks Bookmarks { get { return new WordBookmarks(this, null); } }
        public Fields Fields { get { return new WordFields(this); } }
        public string FullName { get { return m_fullName; } }
        public bool ReadOnlyRecommended { get; set; }
        public bool Saved { get { return m_saved; } }
        public int SaveFormat { get { return m_saveFormat; } }
        public Variables Variables { get { return new WordVariables(this); } }
        public XMLNodes XMLNodes { get { return new WordXMLNodes(this, null, null); } }
        public XMLSchemaReferences XMLSchemaReferences { get { return new WordSchemaReferences(this); } }

        public void Activate()
        {
            m_app.SetActive(this);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            m_app.CloseDocument(this, WordDocument.SaveChanges(SaveChanges));
        }

        public Range Range(ref object Start, ref object End)
        {
            int start = ToInt(Start, 0);
            int end = ToInt(End, m_text.Length);
            if (start < 0 || end > m_text.Length || end < start)
                throw new COMException("Value out of range");
            return new WordRange(this, start, end);
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended,
            ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData,
            ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks,
            ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            string path = IsMissing(FileName) ? m_fullName : Path.GetFullPath((string)FileName);
            bool text = string.Equals(Path.GetExtension(path), ".txt", StringComparison.OrdinalIgnoreCase);
            Save(path, ToInt(FileFormat, text ? FormatText : FormatXmlDocument));
        }

        public XMLNode SelectSingleNode(string XPath, string PrefixMapping, bool FastSearchSkippingTextNodes)
        {
            return SelectNode(XPath, PrefixMapping);
        }

        public void set_AttachedTemplate(ref object prop)
        {
            AttachedTemplate = prop as string;
        }
        #endregion
    }

    /// <summary>
    /// The one window of a document, holding its view settings.
    /// </summary>
    internal sealed class WordWindow : Window, View
    {
        public View View { get { return this; } }
        public bool ShowBookmarks { get; set; }
        public int ShowXMLMarkup { get; set; }
    }
}
