// Stand-in for Word's .docx reading and writing, done through DocumentFormat.OpenXml: the text of
// the body with its bookmarks, XML elements, fields, tables, paragraph and run properties, list
// numbers and page breaks, and the document variables and attached schemas of the settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using WStyle = DocumentFormat.OpenXml.Wordprocessing.Style;
using WTable = DocumentFormat.OpenXml.Wordprocessing.Table;

namespace Microsoft.Office.Interop.Word
{
    internal sealed class DocxFile
    {
        #region Member Variables
        private readonly WordDocument m_doc;
        private readonly StringBuilder m_text = new StringBuilder();
        private readonly List<Anchor> m_marks = new List<Anchor>();
        private readonly Dictionary<string, WordBookmark> m_openBookmarks = new Dictionary<string, WordBookmark>();
        private readonly Stack<FieldState> m_fields = new Stack<FieldState>();
        private ListNumbering m_numbering;
        #endregion

        private sealed class FieldState
        {
            internal readonly StringBuilder Code = new StringBuilder();
            internal int ResultStart = -1;
        }

        private DocxFile(WordDocument doc)
        {
            m_doc = doc;
        }

        #region Reading
        /// <summary>
        /// Reads the package into the document.
        /// </summary>
        internal static void Read(WordDocument doc, byte[] package)
        {
            var file = new DocxFile(doc);
            using (var stream = new MemoryStream(package, false))
            using (WordprocessingDocument word = WordprocessingDocument.Open(stream, false))
            {
                MainDocumentPart main = word.MainDocumentPart;
                file.m_numbering = new ListNumbering(main);
                Body body = main.Document.Body;
                if (body != null)
                    file.ReadBlocks(body);
                doc.SectionProperties = body == null ? null : (SectionProperties)body.Elements<SectionProperties>().LastOrDefault()?.CloneNode(true);
                file.ReadSettings(main);
                doc.StyleIds.Clear();
                if (main.StyleDefinitionsPart != null)
                    foreach (WStyle style in main.StyleDefinitionsPart.Styles.Elements<WStyle>())
                        if (style.StyleName != null && style.StyleId != null)
                            doc.StyleIds[style.StyleName.Val] = style.StyleId;
            }
            if (file.m_text.Length == 0 || file.m_text[file.m_text.Length - 1] != '\r')
                file.AddParagraphMark(null);
            foreach (WordBookmark bookmark in file.m_openBookmarks.Values)
            {
                bookmark.End = file.m_text.Length;
                file.m_marks.Add(bookmark);
            }
            doc.SetContent(file.m_text.ToString(), file.m_marks);
            doc.Package = package;
        }

        private int Pos { get { return m_text.Length; } }

        private void ReadSettings(MainDocumentPart main)
        {
            m_doc.VariableList.Clear();
            m_doc.SchemaReferences.Clear();
            Settings settings = main.DocumentSettingsPart == null ? null : main.DocumentSettingsPart.Settings;
            if (settings == null)
                return;
            foreach (DocumentVariable variable in settings.Descendants<DocumentVariable>())
                m_doc.VariableList.Add(new WordVariable(m_doc, variable.Name, variable.Val));
            foreach (AttachedSchema schema in settings.Elements<AttachedSchema>())
                m_doc.SchemaReferences.Add(schema.Val);
        }

        private void ReadBlocks(OpenXmlElement parent)
        {
            foreach (OpenXmlElement child in parent.ChildElements)
            {
                if (child is Paragraph)
                    ReadParagraph((Paragraph)child);
                else if (child is WTable)
                    ReadTable((WTable)child);
                else if (child is CustomXmlBlock)
                    ReadCustomXml((CustomXmlBlock)child, true);
                else if (child is SdtBlock && ((SdtBlock)child).SdtContentBlock != null)
                    ReadBlocks(((SdtBlock)child).SdtContentBlock);
                else if (child is BookmarkStart || child is BookmarkEnd)
                    ReadBookmark(child);
            }
        }

        private void ReadParagraph(Paragraph paragraph)
        {
            ReadInline(paragraph);
            var properties = paragraph.ParagraphProperties;
            AddParagraphMark(properties == null ? null : (ParagraphProperties)properties.CloneNode(true));
        }

        private void AddParagraphMark(ParagraphProperties properties)
        {
            var mark = new ParagraphMark { Start = Pos, End = Pos + 1, Properties = properties };
            if (m_numbering != null)
                m_numbering.Number(mark);
            m_marks.Add(mark);
            m_text.Append('\r');
        }

        private void ReadInline(OpenXmlElement parent)
        {
            foreach (OpenXmlElement child in parent.ChildElements)
            {
                if (child is Run)
                    ReadRun((Run)child);
                else if (child is BookmarkStart || child is BookmarkEnd)
                    ReadBookmark(child);
                else if (child is CustomXmlRun)
                    ReadCustomXml((CustomXmlRun)child, false);
                else if (child is SimpleField)
                {
                    var field = new FieldState { ResultStart = Pos };
                    field.Code.Append(((SimpleField)child).Instruction);
                    ReadInline(child);
                    m_marks.Add(new WordField(m_doc, field.Code.ToString(), field.ResultStart, Pos));
                }
                else if (child is OpenXmlCompositeElement && !(child is ParagraphProperties) && !(child is DeletedRun) && !(child is MoveFromRun))
                    ReadInline(child);
            }
        }

        private void ReadRun(Run run)
        {
            int start = Pos;
            // A nonbreaking hyphen becomes '-' here, and soft hyphens and inline pictures add no
            // character. Word's Range text instead holds character 30 for a nonbreaking hyphen, 31
            // for a soft hyphen and 1 for an inline picture.
            foreach (OpenXmlElement child in run.ChildElements)
            {
                if (child is Text)
                    m_text.Append(((Text)child).Text);
                else if (child is TabChar)
                    m_text.Append('\t');
                else if (child is Break)
                {
                    // A column break counts as a line break and becomes '\v' here, unlike Word,
                    // whose Range text gives character 14 for it; only a page break becomes '\f'.
                    bool page = ((Break)child).Type != null && ((Break)child).Type.Value == BreakValues.Page;
                    m_text.Append(page ? '\f' : '\v');
                    if (page)
                        AddPageBreak();
                }
                else if (child is CarriageReturn)
                    m_text.Append('\v');
                else if (child is NoBreakHyphen)
                    m_text.Append('-');
                else if (child is LastRenderedPageBreak)
                    AddPageBreak();
                else if (child is FieldChar)
                    ReadFieldChar((FieldChar)child);
                else if (child is FieldCode && m_fields.Count > 0)
                    m_fields.Peek().Code.Append(((FieldCode)child).Text);
            }
            if (run.RunProperties != null && Pos > start)
                m_marks.Add(new RunMark { Start = start, End = Pos, Properties = (RunProperties)run.RunProperties.CloneNode(true) });
        }

        private void AddPageBreak()
        {
            if (!m_marks.OfType<PageBreakMark>().Any(m => m.Start == Pos))
                m_marks.Add(new PageBreakMark { Start = Pos, End = Pos });
        }

        private void ReadFieldChar(FieldChar fieldChar)
        {
            FieldCharValues type = fieldChar.FieldCharType.Value;
            if (type == FieldCharValues.Begin)
                m_fields.Push(new FieldState());
            else if (type == FieldCharValues.Separate && m_fields.Count > 0)
                m_fields.Peek().ResultStart = Pos;
            else if (type == FieldCharValues.End && m_fields.Count > 0)
            {
                FieldState field = m_fields.Pop();
                m_marks.Add(new WordField(m_doc, field.Code.ToString(), field.ResultStart < 0 ? Pos : field.ResultStart, Pos));
            }
        }

        private void ReadBookmark(OpenXmlElement element)
        {
            var start = element as BookmarkStart;
            if (start != null)
            {
                if (start.Id != null && start.Name != null)
                    m_openBookmarks[start.Id] = new WordBookmark(m_doc, start.Name, Pos, Pos);
                return;
            }
            var end = (BookmarkEnd)element;
            WordBookmark bookmark;
            if (end.Id != null && m_openBookmarks.TryGetValue(end.Id, out bookmark))
            {
                m_openBookmarks.Remove(end.Id);
                bookmark.End = Pos;
                m_marks.Add(bookmark);
            }
        }

        /// <summary>
        /// An element over paragraphs ends before the last paragraph mark, as one added over
        /// whole paragraphs does.
        /// </summary>
        private void ReadCustomXml(CustomXmlElement element, bool block)
        {
            var node = new WordXMLNode(m_doc, element.Element, element.Uri == null ? string.Empty : element.Uri.Value, Pos, Pos);
            if (element.CustomXmlProperties != null)
                foreach (CustomXmlAttribute attribute in element.CustomXmlProperties.Elements<CustomXmlAttribute>())
                    node.AttributeList.Add(node.NewAttribute(attribute.Name, attribute.Uri == null ? string.Empty : attribute.Uri.Value, attribute.Val));
            if (block)
                ReadBlocks(element);
            else
                ReadInline(element);
            node.End = block && Pos > node.Start ? Pos - 1 : Pos;
            m_marks.Add(node);
        }

        private void ReadTable(WTable table)
        {
            var mark = new TableMark
            {
                Start = Pos,
                Properties = (TableProperties)table.GetFirstChild<TableProperties>()?.CloneNode(true),
                Grid = (TableGrid)table.GetFirstChild<TableGrid>()?.CloneNode(true)
            };
            foreach (TableRow row in table.Descendants<TableRow>().Where(r => r.Ancestors<WTable>().First() == table))
            {
                var rowMark = new RowMark { Properties = (TableRowProperties)row.TableRowProperties?.CloneNode(true) };
                foreach (TableCell cell in row.Descendants<TableCell>().Where(c => c.Ancestors<TableRow>().First() == row))
                {
                    var cellMark = new CellMark(m_doc) { Start = Pos, Properties = (TableCellProperties)cell.TableCellProperties?.CloneNode(true) };
                    ReadBlocks(cell);
                    if (Pos == cellMark.Start)
                        AddParagraphMark(null);
                    // A cell here ends with a plain paragraph mark, and rows add no end-of-row
                    // mark of their own. Word's Range text ends each cell with character 13
                    // followed by character 7 and adds an end-of-row mark after each row.
                    cellMark.End = Pos;
                    rowMark.Cells.Add(cellMark);
                    m_marks.Add(cellMark);
                }
                mark.RowList.Add(rowMark);
            }
            mark.End = Pos;
            m_marks.Add(mark);
        }
        #endregion

        #region Writing
        private string m_textOut;
        private List<int> m_paragraphEnds;
        private HashSet<Anchor> m_written;
        private Dictionary<int, ParagraphMark> m_paragraphs;
        private Dictionary<WordBookmark, string> m_bookmarkIds;
        private ILookup<int, WordXMLNode> m_blockNodes;
        private ILookup<int, TableMark> m_tables;
        private Dictionary<int, List<Anchor>> m_inParagraph;

        /// <summary>
        /// Writes the document as a .docx. A document read from a package starts from a copy of
        /// it, so that what this Word does not hold (styles, numbering, headers) stays.
        /// </summary>
        internal static void Write(WordDocument doc, string path)
        {
            var file = new DocxFile(doc);
            byte[] package;
            using (var stream = new MemoryStream())
            {
                if (doc.Package != null)
                {
                    stream.Write(doc.Package, 0, doc.Package.Length);
                    stream.Position = 0;
                }
                using (WordprocessingDocument word = doc.Package != null
                    ? WordprocessingDocument.Open(stream, true)
                    : WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document))
                {
                    MainDocumentPart main = word.MainDocumentPart ?? word.AddMainDocumentPart();
                    if (main.Document == null)
                        main.Document = new DocumentFormat.OpenXml.Wordprocessing.Document();
                    Body body = main.Document.Body ?? main.Document.AppendChild(new Body());
                    body.RemoveAllChildren();
                    file.WriteBody(body);
                    file.WriteSettings(main);
                    WordprocessingDocumentType type = TypeOf(path);
                    if (word.DocumentType != type)
                        word.ChangeDocumentType(type);
                    main.Document.Save();
                }
                package = stream.ToArray();
            }
            File.WriteAllBytes(path, package);
            doc.Package = package;
        }

        private static WordprocessingDocumentType TypeOf(string path)
        {
            // Only the extension chooses the package type, and no format argument reaches this
            // method. A path ending in .doc, .rtf or .txt still receives a plain .docx package
            // here, unlike Word, whose SaveAs writes the format it is asked for.
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".docm": return WordprocessingDocumentType.MacroEnabledDocument;
                case ".dotx": return WordprocessingDocumentType.Template;
                case ".dotm": return WordprocessingDocumentType.MacroEnabledTemplate;
                default: return WordprocessingDocumentType.Document;
            }
        }

        private void WriteSettings(MainDocumentPart main)
        {
            if (main.DocumentSettingsPart == null)
            {
                if (m_doc.VariableList.Count == 0 && m_doc.SchemaReferences.Count == 0)
                    return;
                main.AddNewPart<DocumentSettingsPart>().Settings = new Settings();
            }
            Settings settings = main.DocumentSettingsPart.Settings;
            settings.RemoveAllChildren<DocumentVariables>();
            settings.RemoveAllChildren<AttachedSchema>();
            if (m_doc.VariableList.Count > 0)
                settings.AddChild(new DocumentVariables(m_doc.VariableList.Select(v => new DocumentVariable { Name = v.Name, Val = v.Value })));
            foreach (string uri in m_doc.SchemaReferences)
                settings.AddChild(new AttachedSchema { Val = uri });
            settings.Save();
        }

        /// <summary>
        /// Index of the paragraph that holds pos: that of the first paragraph mark at or after it.
        /// </summary>
        private int ParagraphIndex(int pos)
        {
            int index = m_paragraphEnds.BinarySearch(pos);
            return index >= 0 ? index : ~index;
        }

        private void Index(Anchor mark, int first, int last)
        {
            for (int i = ParagraphIndex(first); i <= ParagraphIndex(last) && i < m_paragraphEnds.Count; i++)
            {
                List<Anchor> list;
                if (!m_inParagraph.TryGetValue(i, out list))
                    m_inParagraph[i] = list = new List<Anchor>();
                list.Add(mark);
            }
        }

        private void WriteBody(Body body)
        {
            m_textOut = m_doc.Text;
            m_paragraphEnds = new List<int>();
            for (int i = m_textOut.IndexOf('\r'); i >= 0; i = m_textOut.IndexOf('\r', i + 1))
                m_paragraphEnds.Add(i);
            m_written = new HashSet<Anchor>();
            m_paragraphs = m_doc.Marks<ParagraphMark>().GroupBy(m => m.Start).ToDictionary(g => g.Key, g => g.First());
            m_bookmarkIds = new Dictionary<WordBookmark, string>();
            foreach (WordBookmark bookmark in m_doc.Marks<WordBookmark>())
                m_bookmarkIds[bookmark] = (m_bookmarkIds.Count + 1).ToString();
            List<WordXMLNode> elements = m_doc.Elements();
            m_blockNodes = elements.Where(IsBlock).ToLookup(n => n.Start);
            m_tables = m_doc.Marks<TableMark>().OrderByDescending(t => t.End).ToLookup(t => t.Start);

            // Each paragraph's inline marks: run-level elements and fields inside it, bookmarks
            // that begin or end in it, run formats, page breaks and borders that meet it.
            m_inParagraph = new Dictionary<int, List<Anchor>>();
            foreach (WordXMLNode node in elements.Where(n => !IsBlock(n)))
                Index(node, node.Start, node.Start);
            foreach (WordField field in m_doc.Marks<WordField>().OrderBy(f => f.Start).ThenByDescending(f => f.End))
                Index(field, field.Start, field.Start);
            foreach (WordBookmark bookmark in m_doc.Marks<WordBookmark>())
            {
                Index(bookmark, bookmark.Start, bookmark.Start);
                if (ParagraphIndex(bookmark.End) != ParagraphIndex(bookmark.Start))
                    Index(bookmark, bookmark.End, bookmark.End);
            }
            foreach (Anchor mark in m_doc.Marks<RunMark>().Concat<Anchor>(m_doc.Marks<BorderMark>()))
                Index(mark, mark.Start, Math.Max(mark.Start, mark.End - 1));
            foreach (PageBreakMark mark in m_doc.Marks<PageBreakMark>())
                Index(mark, mark.Start, mark.Start);

            WriteBlocks(body, 0, m_textOut.Length);
            // Bookmarks that reach past the last paragraph mark close after it.
            foreach (WordBookmark bookmark in m_doc.Marks<WordBookmark>().Where(b => b.End == m_textOut.Length))
            {
                if (bookmark.Start == m_textOut.Length)
                    body.Append(new BookmarkStart { Id = m_bookmarkIds[bookmark], Name = bookmark.Name });
                body.Append(new BookmarkEnd { Id = m_bookmarkIds[bookmark] });
            }
            if (m_doc.SectionProperties != null)
                body.Append(m_doc.SectionProperties.CloneNode(true));
        }

        /// <summary>
        /// An element that holds a paragraph mark is written around whole paragraphs and tables.
        /// </summary>
        private bool IsBlock(WordXMLNode node)
        {
            return node.End > node.Start && m_textOut.IndexOf('\r', node.Start, node.End - node.Start) >= 0;
        }

        private int BlockEnd(Anchor mark)
        {
            return mark.End > 0 && m_textOut[mark.End - 1] == '\r' ? mark.End : m_doc.ParagraphEnd(mark.End) + 1;
        }

        private void WriteBlocks(OpenXmlElement container, int from, int to)
        {
            int pos = from;
            while (pos < to)
            {
                WordXMLNode node = m_blockNodes[pos].FirstOrDefault(n => !m_written.Contains(n));
                TableMark table = m_tables[pos].FirstOrDefault(t => !m_written.Contains(t));
                if (node != null && (table == null || BlockEnd(node) >= table.End))
                {
                    m_written.Add(node);
                    var element = new CustomXmlBlock { Uri = node.NamespaceURI, Element = node.BaseName };
                    element.Append(Properties(node));
                    container.Append(element);
                    int end = Math.Min(BlockEnd(node), to);
                    WriteBlocks(element, pos, end);
                    pos = end;
                }
                else if (table != null)
                {
                    m_written.Add(table);
                    container.Append(WriteTable(table));
                    pos = table.End;
                }
                else
                {
                    int end = m_doc.ParagraphEnd(pos);
                    container.Append(WriteParagraph(pos, end));
                    pos = end + 1;
                }
            }
        }

        private static CustomXmlProperties Properties(WordXMLNode node)
        {
            var properties = new CustomXmlProperties();
            foreach (WordXMLNode attribute in node.AttributeList)
                properties.Append(new CustomXmlAttribute { Name = attribute.BaseName, Val = attribute.NodeValue ?? string.Empty, Uri = string.IsNullOrEmpty(attribute.NamespaceURI) ? null : attribute.NamespaceURI });
            return properties;
        }

        private WTable WriteTable(TableMark table)
        {
            var element = new WTable();
            element.Append(table.Properties != null ? table.Properties.CloneNode(true) : new TableProperties());
            element.Append(table.Grid != null ? table.Grid.CloneNode(true)
                : new TableGrid(Enumerable.Range(0, table.RowList.Select(r => r.Cells.Count).DefaultIfEmpty(0).Max()).Select(i => new GridColumn())));
            foreach (RowMark row in table.RowList)
            {
                var rowElement = new TableRow();
                if (row.Properties != null)
                    rowElement.Append(row.Properties.CloneNode(true));
                foreach (CellMark cell in row.Cells)
                {
                    var cellElement = new TableCell();
                    if (cell.Properties != null)
                        cellElement.Append(cell.Properties.CloneNode(true));
                    WriteBlocks(cellElement, cell.Start, cell.End);
                    if (!cellElement.Elements<Paragraph>().Any())
                        cellElement.Append(new Paragraph());
                    rowElement.Append(cellElement);
                }
                element.Append(rowElement);
            }
            return element;
        }

        /// <summary>
        /// Writes the paragraph from start to its mark at end: runs split wherever a bookmark,
        /// element, field or run format begins or ends.
        /// </summary>
        private Paragraph WriteParagraph(int start, int end)
        {
            List<Anchor> marks;
            if (!m_inParagraph.TryGetValue(ParagraphIndex(end), out marks))
                marks = new List<Anchor>();
            var paragraph = new Paragraph();
            ParagraphProperties properties = ParagraphPropertiesAt(start, end, marks.OfType<BorderMark>());
            if (properties.HasChildren)
                paragraph.Append(properties);

            List<Anchor> containers = marks.Where(m => (m is WordXMLNode || m is WordField) && m.End <= end).ToList();
            List<WordBookmark> bookmarks = marks.OfType<WordBookmark>().ToList();
            List<RunMark> runs = marks.OfType<RunMark>().ToList();
            List<int> pageBreaks = marks.OfType<PageBreakMark>().Where(p => p.Start == 0 || m_textOut[p.Start - 1] != '\f').Select(p => p.Start).ToList();

            var stops = new SortedSet<int> { start, end };
            foreach (Anchor mark in containers.Concat(bookmarks).Concat(runs))
            {
                stops.Add(Math.Max(start, Math.Min(end, mark.Start)));
                stops.Add(Math.Max(start, Math.Min(end, mark.End)));
            }
            stops.UnionWith(pageBreaks);

            var open = new Stack<KeyValuePair<Anchor, OpenXmlElement>>();
            OpenXmlElement current = paragraph;
            List<int> positions = stops.ToList();
            for (int i = 0; i < positions.Count; i++)
            {
                int pos = positions[i];
                while (open.Count > 0 && open.Peek().Key.End <= pos)
                {
                    open.Pop();
                    current = open.Count > 0 ? open.Peek().Value : paragraph;
                }
                foreach (WordBookmark bookmark in bookmarks.Where(b => b.End == pos && b.Start < pos))
                    current.Append(new BookmarkEnd { Id = m_bookmarkIds[bookmark] });
                foreach (Anchor container in containers.Where(c => c.Start == pos))
                {
                    OpenXmlElement element = Container(container);
                    current.Append(element);
                    if (container.End > pos)
                    {
                        open.Push(new KeyValuePair<Anchor, OpenXmlElement>(container, element));
                        current = element;
                    }
                }
                foreach (WordBookmark bookmark in bookmarks.Where(b => b.Start == pos))
                {
                    current.Append(new BookmarkStart { Id = m_bookmarkIds[bookmark], Name = bookmark.Name });
                    if (bookmark.End == pos)
                        current.Append(new BookmarkEnd { Id = m_bookmarkIds[bookmark] });
                }
                if (pageBreaks.Contains(pos))
                    current.Append(new Run(new LastRenderedPageBreak()));
                if (i + 1 < positions.Count)
                    current.Append(WriteRun(pos, positions[i + 1], runs));
            }
            return paragraph;
        }

        private static OpenXmlElement Container(Anchor container)
        {
            var node = container as WordXMLNode;
            if (node != null)
            {
                var element = new CustomXmlRun { Uri = node.NamespaceURI, Element = node.BaseName };
                element.Append(Properties(node));
                return element;
            }
            return new SimpleField { Instruction = ((WordField)container).CodeText };
        }

        private Run WriteRun(int start, int end, List<RunMark> runs)
        {
            var run = new Run();
            RunMark format = runs.FirstOrDefault(r => r.Start <= start && r.End >= end);
            if (format != null)
                run.Append(format.Properties.CloneNode(true));
            var text = new StringBuilder();
            for (int i = start; i <= end; i++)
            {
                char c = i < end ? m_textOut[i] : '\0';
                if (i < end && c != '\t' && c != '\v' && c != '\f')
                {
                    text.Append(c);
                    continue;
                }
                if (text.Length > 0)
                    run.Append(new Text(text.ToString()) { Space = SpaceProcessingModeValues.Preserve });
                text.Clear();
                if (c == '\t')
                    run.Append(new TabChar());
                else if (c == '\v')
                    run.Append(new Break());
                else if (c == '\f')
                    run.Append(new Break { Type = BreakValues.Page });
            }
            return run;
        }

        /// <summary>
        /// The properties read with the paragraph, with the style and the borders set since.
        /// </summary>
        private ParagraphProperties ParagraphPropertiesAt(int start, int end, IEnumerable<BorderMark> borderMarks)
        {
            ParagraphMark mark;
            m_paragraphs.TryGetValue(end, out mark);
            var properties = mark != null && mark.Properties != null ? (ParagraphProperties)mark.Properties.CloneNode(true) : new ParagraphProperties();
            if (mark != null && mark.StyleName != null)
            {
                string id;
                properties.ParagraphStyleId = new ParagraphStyleId { Val = m_doc.StyleIds.TryGetValue(mark.StyleName, out id) ? id : mark.StyleName.Replace(" ", string.Empty) };
            }
            foreach (BorderMark border in borderMarks)
            {
                ParagraphBorders borders = properties.ParagraphBorders ?? (properties.ParagraphBorders = new ParagraphBorders());
                foreach (KeyValuePair<WdBorderType, BorderFormat> side in border.Sides)
                {
                    BorderType line = side.Key == WdBorderType.wdBorderTop ? new TopBorder()
                        : side.Key == WdBorderType.wdBorderLeft ? new LeftBorder()
                        : side.Key == WdBorderType.wdBorderBottom ? (BorderType)new BottomBorder() : new RightBorder();
                    foreach (OpenXmlElement old in borders.ChildElements.Where(e => e.GetType() == line.GetType()).ToList())
                        old.Remove();
                    if (side.Value.LineStyle == WdLineStyle.wdLineStyleNone)
                        continue;
                    // Every visible side is written as a single line, whatever LineStyle holds,
                    // unlike Word, which writes double, dotted, dashed and other styles as their
                    // own w:val values.
                    line.Val = BorderValues.Single;
                    line.Size = (uint)side.Value.LineWidth;
                    int bgr = (int)side.Value.Color;
                    line.Color = side.Value.Color == WdColor.wdColorAutomatic ? "auto" : string.Format("{0:X2}{1:X2}{2:X2}", bgr & 0xFF, (bgr >> 8) & 0xFF, (bgr >> 16) & 0xFF);
                    borders.AddChild(line);
                }
                if (!borders.HasChildren)
                    properties.ParagraphBorders = null;
            }
            return properties;
        }
        #endregion
    }

    /// <summary>
    /// Works out list numbers, such as "2.1.", from the numbering definitions of a package,
    /// paragraph by paragraph in document order.
    /// </summary>
    internal sealed class ListNumbering
    {
        private sealed class ListLevel
        {
            internal int Start = 1;
            internal NumberFormatValues Format = NumberFormatValues.Decimal;
            internal string Text = string.Empty;
            internal string StyleId;
        }

        private readonly Dictionary<int, int> m_abstractOfNumbering = new Dictionary<int, int>();
        private readonly Dictionary<int, ListLevel[]> m_levels = new Dictionary<int, ListLevel[]>();
        private readonly Dictionary<int, int[]> m_counters = new Dictionary<int, int[]>();
        private readonly Dictionary<string, WStyle> m_styles = new Dictionary<string, WStyle>();

        internal ListNumbering(MainDocumentPart main)
        {
            if (main.StyleDefinitionsPart != null)
                foreach (WStyle style in main.StyleDefinitionsPart.Styles.Elements<WStyle>())
                    if (style.StyleId != null)
                        m_styles[style.StyleId] = style;
            Numbering numbering = main.NumberingDefinitionsPart == null ? null : main.NumberingDefinitionsPart.Numbering;
            if (numbering == null)
                return;
            foreach (AbstractNum list in numbering.Elements<AbstractNum>())
            {
                var levels = Enumerable.Range(0, 9).Select(i => new ListLevel()).ToArray();
                foreach (Level level in list.Elements<Level>())
                {
                    int index = level.LevelIndex == null ? -1 : (int)level.LevelIndex;
                    if (index < 0 || index > 8)
                        continue;
                    if (level.StartNumberingValue != null)
                        levels[index].Start = level.StartNumberingValue.Val;
                    if (level.NumberingFormat != null && level.NumberingFormat.Val != null)
                        levels[index].Format = level.NumberingFormat.Val.Value;
                    if (level.LevelText != null)
                        levels[index].Text = level.LevelText.Val ?? string.Empty;
                    if (level.ParagraphStyleIdInLevel != null)
                        levels[index].StyleId = level.ParagraphStyleIdInLevel.Val;
                }
                m_levels[list.AbstractNumberId] = levels;
            }
            foreach (NumberingInstance instance in numbering.Elements<NumberingInstance>())
                if (instance.AbstractNumId != null)
                    m_abstractOfNumbering[instance.NumberID] = instance.AbstractNumId.Val;
        }

        /// <summary>
        /// Sets the list string and type of the paragraph from its numbering, or that of its style.
        /// </summary>
        internal void Number(ParagraphMark mark)
        {
            ParagraphProperties properties = mark.Properties;
            NumberingProperties numbering = properties == null ? null : properties.NumberingProperties;
            string styleId = properties == null || properties.ParagraphStyleId == null ? null : properties.ParagraphStyleId.Val.Value;
            for (string id = styleId; numbering == null && id != null && m_styles.ContainsKey(id); )
            {
                WStyle style = m_styles[id];
                numbering = style.StyleParagraphProperties == null ? null : style.StyleParagraphProperties.NumberingProperties;
                id = style.BasedOn == null ? null : style.BasedOn.Val.Value;
            }
            int abstractId;
            if (numbering == null || numbering.NumberingId == null || numbering.NumberingId.Val == null || !m_abstractOfNumbering.TryGetValue(numbering.NumberingId.Val, out abstractId) || !m_levels.ContainsKey(abstractId))
                return;
            ListLevel[] levels = m_levels[abstractId];
            int level = numbering.NumberingLevelReference != null ? (int)numbering.NumberingLevelReference.Val
                : Math.Max(0, Array.FindIndex(levels, l => l.StyleId != null && l.StyleId == styleId));
            level = Math.Min(8, Math.Max(0, level));

            int[] counters;
            if (!m_counters.TryGetValue(abstractId, out counters))
                m_counters[abstractId] = counters = new int[9];
            // Counters are kept per abstract list, so two numbering instances that share one
            // abstract list count on together. Start overrides of an instance and w:lvlRestart are
            // not read here, unlike Word, which applies them. For example, two paragraphs at level
            // 0 with Start 1 get 1 and then 2, and a following level 1 paragraph starts that level
            // again at its own Start.
            counters[level] = counters[level] == 0 ? levels[level].Start : counters[level] + 1;
            for (int deeper = level + 1; deeper < 9; deeper++)
                counters[deeper] = 0;

            string text = levels[level].Text;
            for (int i = 0; i <= level; i++)
                text = text.Replace("%" + (i + 1), Format(counters[i] == 0 ? levels[i].Start : counters[i], levels[i].Format));
            mark.ListString = text;
            mark.ListType = levels[level].Format == NumberFormatValues.Bullet ? WdListType.wdListBullet
                : levels[level].Text.Count(c => c == '%') > 1 ? WdListType.wdListOutlineNumbering : WdListType.wdListSimpleNumbering;
        }

        private static string Format(int number, NumberFormatValues format)
        {
            switch (format)
            {
                case NumberFormatValues.LowerLetter: return Letters(number).ToLowerInvariant();
                case NumberFormatValues.UpperLetter: return Letters(number);
                case NumberFormatValues.LowerRoman: return Roman(number).ToLowerInvariant();
                case NumberFormatValues.UpperRoman: return Roman(number);
                case NumberFormatValues.DecimalZero: return number.ToString("00");
                case NumberFormatValues.None: return string.Empty;
                // Formats not listed above fall back to plain digits here, such as ordinal,
                // cardinal text and the East Asian formats. Word instead gives forms such as "1st"
                // or "One" for ordinal and cardinal text.
                default: return number.ToString();
            }
        }

        /// <summary>
        /// A, B, ... Z, AA, BB, ... as Word counts letters.
        /// </summary>
        private static string Letters(int number)
        {
            if (number < 1)
                return string.Empty;
            return new string((char)('A' + (number - 1) % 26), (number - 1) / 26 + 1);
        }

        private static string Roman(int number)
        {
            var values = new[] { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            var digits = new[] { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            var roman = new StringBuilder();
            for (int i = 0; i < values.Length; i++)
                for (; number >= values[i]; number -= values[i])
                    roman.Append(digits[i]);
            return roman.ToString();
        }
    }
}
