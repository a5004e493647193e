// Stand-in for Word's bookmarks, XML elements, fields, document variables and XML schema
// references: marks that an in-memory document keeps and saves with its text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    #region Bookmarks
    /// <summary>
    /// Keeps bookmarks, XML elements with their attributes, fields and document variables as
    /// in-memory marks and lists of a WordDocument, with plain character offsets and no Word
    /// process behind them. The collections bound to a document rebuild their filtered, sorted view
    /// on each read, and edits go through the document's AddMark, RemoveMark, Changed and
    /// XmlChanged. CopyTo rebuilds a mark for another document, shifted by an offset. Schema
    /// namespaces sit in a WordXMLNamespaces list keyed by target namespace, taken from the schema
    /// file's targetNamespace attribute.
    /// </summary>
    internal sealed class WordBookmark : Anchor, Bookmark
    {
        private readonly WordDocument m_doc;
        private readonly string m_name;

        internal WordBookmark(WordDocument doc, string name, int start, int end)
        {
            m_doc = doc;
            m_name = name;
            Start = start;
            End = end;
        }

        /// <summary>
        /// Names that start with "_" are hidden, as Word's own are.
        /// </summary>
        internal bool Hidden { get { return m_name.StartsWith("_"); } }

        public string Name { get { return m_name; } }
        public Range Range { get { return new WordRange(m_doc, Start, End); } }

        int Bookmark.Start
        {
            get { return Start; }
            set { Start = Math.Max(0, Math.Min(value, m_doc.Length)); End = Math.Max(Start, End); m_doc.Changed(); }
        }

        int Bookmark.End
        {
            get { return End; }
            set { End = Math.Max(0, Math.Min(value, m_doc.Length)); Start = Math.Min(Start, End); m_doc.Changed(); }
        }

        public void Select()
        {
            m_doc.Select(Start, End);
        }

        public void Delete()
        {
            m_doc.RemoveMark(this);
        }

        internal override Anchor CopyTo(WordDocument doc, int offset)
        {
            return new WordBookmark(doc, m_name, Start + offset, End + offset);
        }
    }

    /// <summary>
    /// The bookmarks of a document, or those that meet a range, in the order of their places.
    /// </summary>
    internal sealed class WordBookmarks : Bookmarks
    {
        private readonly WordDocument m_doc;
        private readonly WordRange m_scope;

        internal WordBookmarks(WordDocument doc, WordRange scope)
        {
            m_doc = doc;
            m_scope = scope;
        }

        private List<WordBookmark> List
        {
            get
            {
                IEnumerable<WordBookmark> marks = m_doc.Marks<WordBookmark>().Where(b => !b.Hidden);
                if (m_scope != null)
                {
                    int start = m_scope.Start, end = m_scope.End;
                    marks = marks.Where(b => start == end
                        ? b.Start <= start && start <= b.End
                        : (b.Start < end && b.End > start) || (b.Start == b.End && b.Start >= start && b.Start <= end));
                }
                return marks.OrderBy(b => b.Start).ThenBy(b => b.End).ToList();
            }
        }

        public int Count { get { return List.Count; } }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }

        public Bookmark get_Item(ref object Index)
        {
            List<WordBookmark> list = List;
            string name = Index as string;
            WordBookmark found = name != null
                ? list.FirstOrDefault(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase))
                : list.ElementAtOrDefault(Convert.ToInt32(Index) - 1);
            if (found == null)
                throw new COMException("The requested member of the collection does not exist.");
            return found;
        }

        /// <summary>
        /// Marks Range (the selection when missing) with the name; a bookmark of the same name
        /// moves there.
        /// </summary>
        public Bookmark Add(string Name, ref object Range)
        {
            // Only a null or empty name is refused in this stub, unlike Word, which also rejects
            // bookmark names that contain spaces or begin with a digit.
            if (string.IsNullOrEmpty(Name))
                throw new COMException("Bad bookmark name.");
            WordRange range = WordDocument.IsMissing(Range) ? m_doc.SelectionRange() : (WordRange)Range;
            foreach (WordBookmark old in m_doc.Marks<WordBookmark>().Where(b => string.Equals(b.Name, Name, StringComparison.OrdinalIgnoreCase)).ToList())
                m_doc.RemoveMark(old);
            var bookmark = new WordBookmark(m_doc, Name, range.Start, range.End);
            m_doc.AddMark(bookmark);
            m_doc.Changed();
            return bookmark;
        }

        public bool Exists(string Name)
        {
            return m_doc.Marks<WordBookmark>().Any(b => string.Equals(b.Name, Name, StringComparison.OrdinalIgnoreCase));
        }
    }
    #endregion

    #region XML elements
    /// <summary>
    /// An XML element over a stretch of the text, or an attribute of one.
    /// </summary>
    internal sealed class WordXMLNode : Anchor, XMLNode
    {
        private readonly WordDocument m_doc;
        private readonly WordXMLNode m_owner;
        private readonly string m_baseName;
        private readonly string m_namespace;
        private string m_value;
        internal readonly List<WordXMLNode> AttributeList = new List<WordXMLNode>();
        internal readonly int Sequence;

        internal WordXMLNode(WordDocument doc, string baseName, string namespaceUri, int start, int end)
        {
            m_doc = doc;
            m_baseName = baseName;
            m_namespace = namespaceUri;
            Start = start;
            End = end;
            Sequence = doc.NextSequence();
        }

        private WordXMLNode(WordXMLNode owner, string baseName, string namespaceUri, string value)
        {
            m_doc = owner.m_doc;
            m_owner = owner;
            m_baseName = baseName;
            m_namespace = namespaceUri;
            m_value = value;
        }

        internal WordXMLNode NewAttribute(string baseName, string namespaceUri, string value)
        {
            return new WordXMLNode(this, baseName, namespaceUri, value);
        }

        internal WordXMLNode AddAttribute(string baseName, string namespaceUri, string value)
        {
            WordXMLNode attribute = NewAttribute(baseName, namespaceUri, value);
            AttributeList.Add(attribute);
            m_doc.XmlChanged();
            return attribute;
        }

        public XMLNodes Attributes { get { return new WordXMLNodes(m_doc, null, this); } }
        public string BaseName { get { return m_baseName; } }
        public string NamespaceURI { get { return m_namespace; } }

        /// <summary>
        /// The value of an attribute; elements have none.
        /// </summary>
        public string NodeValue
        {
            get { return m_value; }
            set
            {
                if (m_owner == null)
                    throw new COMException("An element has no value; set its text instead.");
                m_value = value;
                m_doc.XmlChanged();
            }
        }

        public Range Range { get { return m_owner == null ? new WordRange(m_doc, Start, End) : null; } }
        public string Text { get { return m_owner == null ? m_doc.GetText(Start, End) : m_value; } }

        /// <summary>
        /// Elements are not checked against the schema; each counts as valid.
        /// </summary>
        public WdXMLValidationStatus ValidationStatus { get { return WdXMLValidationStatus.wdXMLValidationStatusOK; } }

        /// <summary>
        /// Removes the element (its text stays) or the attribute.
        /// </summary>
        public void Delete()
        {
            if (m_owner != null)
            {
                m_owner.AttributeList.Remove(this);
                m_doc.XmlChanged();
            }
            else
                m_doc.RemoveMark(this);
        }

        internal override Anchor CopyTo(WordDocument doc, int offset)
        {
            var copy = new WordXMLNode(doc, m_baseName, m_namespace, Start + offset, End + offset);
            foreach (WordXMLNode attribute in AttributeList)
                copy.AttributeList.Add(copy.NewAttribute(attribute.m_baseName, attribute.m_namespace, attribute.m_value));
            return copy;
        }
    }

    /// <summary>
    /// The elements of a document or range, in document order, or the attributes of an element.
    /// </summary>
    internal sealed class WordXMLNodes : XMLNodes
    {
        private readonly WordDocument m_doc;
        private readonly WordRange m_scope;
        private readonly WordXMLNode m_owner;

        internal WordXMLNodes(WordDocument doc, WordRange scope, WordXMLNode owner)
        {
            m_doc = doc;
            m_scope = scope;
            m_owner = owner;
        }

        private List<WordXMLNode> List
        {
            get
            {
                if (m_owner != null)
                    return m_owner.AttributeList;
                List<WordXMLNode> elements = m_doc.Elements();
                return m_scope == null ? elements : elements.Where(n => n.Start >= m_scope.Start && n.End <= m_scope.End && m_scope.End > m_scope.Start).ToList();
            }
        }

        public int Count { get { return List.Count; } }

        public XMLNode this[int Index]
        {
            get
            {
                List<WordXMLNode> list = List;
                if (Index < 1 || Index > list.Count)
                    throw new COMException("The requested member of the collection does not exist.");
                return list[Index - 1];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }

        public XMLNode Add(string Name, string Namespace, ref object Range)
        {
            if (m_owner != null)
                return m_owner.AddAttribute(Name, Namespace, string.Empty);
            WordRange range = !WordDocument.IsMissing(Range) ? (WordRange)Range : m_scope ?? m_doc.SelectionRange();
            return m_doc.AddElement(Name, Namespace, range.Start, range.End);
        }
    }

    internal sealed class WordSchemaReference : XMLSchemaReference
    {
        internal WordSchemaReference(string namespaceUri)
        {
            NamespaceURI = namespaceUri;
        }

        public string NamespaceURI { get; private set; }
    }

    internal sealed class WordSchemaReferences : XMLSchemaReferences
    {
        private readonly WordDocument m_doc;

        internal WordSchemaReferences(WordDocument doc)
        {
            m_doc = doc;
        }

        public bool AllowSaveAsXMLWithoutValidation
        {
            get { return m_doc.AllowSaveAsXMLWithoutValidation; }
            set { m_doc.AllowSaveAsXMLWithoutValidation = value; }
        }

        /// <summary>
        /// This stub only stores the flag and validates nothing, so ValidationStatus stays OK
        /// whatever the elements hold; Word checks elements against the attached schema when
        /// automatic validation is on.
        /// </summary>
        public bool AutomaticValidation
        {
            get { return m_doc.AutomaticValidation; }
            set { m_doc.AutomaticValidation = value; }
        }

        public IEnumerator GetEnumerator()
        {
            return m_doc.SchemaReferences.Select(uri => new WordSchemaReference(uri)).ToList().GetEnumerator();
        }
    }

    /// <summary>
    /// A schema that the application knows, by its target namespace.
    /// </summary>
    internal sealed class WordXMLNamespace : XMLNamespace
    {
        internal WordXMLNamespace(string uri, string location)
        {
            URI = uri;
            Location = location;
        }

        internal string URI { get; private set; }
        internal string Location { get; private set; }

        public void AttachToDocument(ref object Document)
        {
            var doc = (WordDocument)Document;
            if (!doc.SchemaReferences.Contains(URI))
            {
                doc.SchemaReferences.Add(URI);
                doc.XmlChanged();
            }
        }
    }

    internal sealed class WordXMLNamespaces : XMLNamespaces
    {
        private readonly List<WordXMLNamespace> m_namespaces = new List<WordXMLNamespace>();

        public IEnumerator GetEnumerator()
        {
            return m_namespaces.GetEnumerator();
        }

        /// <summary>
        /// Reads the schema file at Path for its target namespace (NamespaceURI, when given, is
        /// taken instead). A path that is no readable file fails, as for Word.
        /// </summary>
        public XMLNamespace Add(string Path, ref object NamespaceURI, ref object Alias, bool InstallForAllUsers)
        {
            // Alias and InstallForAllUsers are ignored in this stub, unlike Word, which records
            // the alias and can install the schema for all users.
            string uri = WordDocument.IsMissing(NamespaceURI) ? null : (string)NamespaceURI;
            try
            {
                if (uri == null)
                {
                    var schema = new XmlDocument();
                    schema.Load(System.IO.Path.GetFullPath(Path));
                    uri = schema.DocumentElement.GetAttribute("targetNamespace");
                }
            }
            catch (Exception e)
            {
                if (e is IOException || e is XmlException || e is ArgumentException || e is NotSupportedException || e is UnauthorizedAccessException)
                    throw new COMException(string.Format("The schema '{0}' could not be read: {1}", Path, e.Message));
                throw;
            }
            WordXMLNamespace known = m_namespaces.FirstOrDefault(n => n.URI == uri);
            if (known == null)
            {
                known = new WordXMLNamespace(uri, Path);
                m_namespaces.Add(known);
            }
            return known;
        }
    }
    #endregion

    #region Fields
    /// <summary>
    /// A field: its result is a stretch of the text, its code a text of its own.
    /// </summary>
    internal sealed class WordField : Anchor, Field
    {
        private readonly WordDocument m_doc;
        private readonly WordDocument m_code;

        internal WordField(WordDocument doc, string code, int start, int end)
        {
            m_doc = doc;
            m_code = new WordDocument(doc.App, doc.FullName, code);
            Start = start;
            End = end;
        }

        internal string CodeText { get { return m_code.Text; } }

        /// <summary>
        /// Code is a range over a separate text that counts from 0, unlike Word, where Field.Code
        /// is a range inside the document that holds the field.
        /// </summary>
        public Range Code { get { return new WordRange(m_code, 0, m_code.Length); } }
        public Range Result { get { return new WordRange(m_doc, Start, End); } }

        internal override Anchor CopyTo(WordDocument doc, int offset)
        {
            return new WordField(doc, m_code.Text, Start + offset, End + offset);
        }
    }

    internal sealed class WordFields : Fields
    {
        private readonly WordDocument m_doc;

        internal WordFields(WordDocument doc)
        {
            m_doc = doc;
        }

        public int Count { get { return m_doc.Marks<WordField>().Count(); } }

        public IEnumerator GetEnumerator()
        {
            return m_doc.Marks<WordField>().OrderBy(f => f.Start).ToList().GetEnumerator();
        }
    }
    #endregion

    #region Variables
    internal sealed class WordVariable : Variable
    {
        private readonly WordDocument m_doc;
        private string m_value;

        internal WordVariable(WordDocument doc, string name, string value)
        {
            m_doc = doc;
            Name = name;
            m_value = value;
        }

        public string Name { get; private set; }

        public string Value
        {
            get { return m_value; }
            set { m_value = value; m_doc.Changed(); }
        }

        public void Delete()
        {
            m_doc.VariableList.Remove(this);
            m_doc.Changed();
        }
    }

    /// <summary>
    /// Named values stored with the document.
    /// </summary>
    internal sealed class WordVariables : Variables
    {
        private readonly WordDocument m_doc;

        internal WordVariables(WordDocument doc)
        {
            m_doc = doc;
        }

        public int Count { get { return m_doc.VariableList.Count; } }

        public IEnumerator GetEnumerator()
        {
            return m_doc.VariableList.ToList().GetEnumerator();
        }

        /// <summary>
        /// Adds a variable; a name that is taken fails, as in Word.
        /// </summary>
        public Variable Add(string Name, ref object Value)
        {
            if (m_doc.VariableList.Any(v => string.Equals(v.Name, Name, StringComparison.OrdinalIgnoreCase)))
                throw new COMException(string.Format("The variable '{0}' already exists.", Name));
            var variable = new WordVariable(m_doc, Name, WordDocument.IsMissing(Value) ? string.Empty : Convert.ToString(Value));
            m_doc.VariableList.Add(variable);
            m_doc.Changed();
            return variable;
        }

        public Variable Item(ref object Index)
        {
            string name = Index as string;
            WordVariable found = name != null
                ? m_doc.VariableList.FirstOrDefault(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase))
                : m_doc.VariableList.ElementAtOrDefault(Convert.ToInt32(Index) - 1);
            if (found == null)
                throw new COMException("The requested member of the collection does not exist.");
            return found;
        }
    }
    #endregion
}
