// Stand-in for Word's Range and Selection: character positions into the text of an in-memory
// document, with the characters, words, sentences, list numbering, borders and tables found there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A stretch of a document from Start to End. Lines are taken as paragraphs, since no pages
    /// are laid out.
    /// </summary>
    internal sealed class WordRange : Range
    {
        #region Member Variables
        private readonly WordDocument m_doc;
        private int m_start;
        private int m_end;
        #endregion

        #region Constructors
        internal WordRange(WordDocument doc, int start, int end)
        {
            m_doc = doc;
            m_start = start;
            m_end = end;
        }
        #endregion

        internal WordDocument Doc { get { return m_doc; } }

        #region Units
        private static WdUnits ToUnit(object unit, WdUnits missing)
        {
            return WordDocument.IsMissing(unit) ? missing : (WdUnits)Convert.ToInt32(unit);
        }

        private static int ToCount(object count, int missing)
        {
            return WordDocument.IsMissing(count) ? missing : Convert.ToInt32(count);
        }

        /// <summary>
        /// The unit around pos: a character, a sentence or a line (paragraph).
        /// </summary>
        private void UnitAt(WdUnits unit, int pos, out int start, out int end)
        {
            string text = m_doc.Text;
            pos = Math.Min(pos, text.Length - 1);
            switch (unit)
            {
                case WdUnits.wdCharacter:
                    start = pos;
                    end = pos + 1;
                    break;
                case WdUnits.wdSentence:
                    start = m_doc.ParagraphStart(pos);
                    end = SentenceEnd(text, start);
                    while (end <= pos)
                    {
                        start = end;
                        end = SentenceEnd(text, start);
                    }
                    break;
                case WdUnits.wdLine:
                    start = m_doc.ParagraphStart(pos);
                    end = m_doc.ParagraphEnd(pos) + 1;
                    break;
                default:
                    // Word's Range methods also take words, paragraphs, sections and the whole
                    // story as units, while this stub throws for every unit except character,
                    // sentence and line. It also treats a line as a whole paragraph.
                    throw new COMException(string.Format("The unit {0} is not supported.", unit));
            }
        }

        /// <summary>
        /// End of the sentence that starts at start: after ".", "!" or "?" (and any closing quote
        /// or bracket) followed by spaces, which belong to it, or after the paragraph mark.
        /// </summary>
        internal static int SentenceEnd(string text, int start)
        {
            for (int i = start; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\r')
                    return i + 1;
                if (c != '.' && c != '!' && c != '?')
                    continue;
                int j = i + 1;
                while (j < text.Length && ")]\"'\u201d\u2019".IndexOf(text[j]) >= 0)
                    j++;
                if (j < text.Length && text[j] == '\r')
                    return j + 1;
                if (j < text.Length && (text[j] == ' ' || text[j] == '\t'))
                {
                    while (j < text.Length && (text[j] == ' ' || text[j] == '\t'))
                        j++;
                    return j;
                }
            }
            return text.Length;
        }

        /// <summary>
        /// End of the word that starts at start: letters and digits, or one other character,
        /// with the spaces after it.
        /// </summary>
        internal static int WordEnd(string text, int start)
        {
            int end = start + 1;
            if (char.IsLetterOrDigit(text[start]) || text[start] == '_')
                while (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_' || text[end] == '\''))
                    end++;
            if (text[start] != '\r')
                while (end < text.Length && text[end] == ' ')
                    end++;
            return end;
        }
        #endregion

        #region Range Members
        public Application Application { get { return m_doc.Application; } }
        public Bookmarks Bookmarks { get { return new WordBookmarks(m_doc, this); } }
        public Borders Borders { get { return new WordBorders(m_doc, m_start, m_end); } }
        public Characters Characters { get { return new WordCharacters(m_doc, m_start, m_end); } }
        public Document Document { get { return m_doc; } }

        public int End
        {
            get { return m_end; }
            set
            {
                m_end = Math.Max(0, Math.Min(value, m_doc.Length));
                if (m_start > m_end)
                    m_start = m_end;
            }
        }

        public ListFormat ListFormat { get { return new WordListFormat(m_doc.ParagraphAt(m_start)); } }

        public int Start
        {
            get { return m_start; }
            set
            {
                m_start = Math.Max(0, Math.Min(value, m_doc.Length));
                if (m_end < m_start)
                    m_end = m_start;
            }
        }

        public Tables Tables
        {
            get { return new WordTables(m_doc.Marks<TableMark>().Where(t => t.Start < Math.Max(m_end, m_start + 1) && t.End > m_start)); }
        }

        public string Text
        {
            get { return m_end > m_start ? m_doc.GetText(m_start, m_end) : null; }
            set
            {
                m_doc.Replace(m_start, m_end, value);
                m_end = m_start + (value ?? string.Empty).Length;
            }
        }

        public Words Words { get { return new WordWords(this); } }

        public XMLNodes XMLNodes { get { return new WordXMLNodes(m_doc, this, null); } }

        public void Collapse(ref object Direction)
        {
            if (!WordDocument.IsMissing(Direction) && Convert.ToInt32(Direction) == (int)WdCollapseDirection.wdCollapseEnd)
                m_start = m_end;
            else
                m_end = m_start;
        }

        /// <summary>
        /// Counts the words that hold a letter or digit, as Word's statistics do.
        /// </summary>
        public int ComputeStatistics(WdStatistic Statistic)
        {
            // The Statistic argument is ignored, so characters, lines, paragraphs and pages all
            // come back as this word count. In Word, the argument chooses which statistic is
            // counted.
            string text = Text ?? string.Empty;
            return text.Split(new[] { ' ', '\t', '\r', '\v', '\f', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Count(word => word.Any(char.IsLetterOrDigit));
        }

        public int Expand(ref object Unit)
        {
            // Word's default unit, the word, is not one this Word expands to.
            WdUnits unit = ToUnit(Unit, (WdUnits)2);
            int length = m_end - m_start, start, end, last;
            UnitAt(unit, m_start, out start, out end);
            if (m_end > m_start)
                UnitAt(unit, m_end - 1, out last, out end);
            m_start = start;
            m_end = end;
            return (m_end - m_start) - length;
        }

        public object get_Information(WdInformation Type)
        {
            // Word answers many kinds of information about a range, but this stub gives only the
            // adjusted page number of the active end and throws for the rest.
            if (Type != WdInformation.wdActiveEndAdjustedPageNumber)
                throw new COMException(string.Format("The information {0} is not supported.", Type));
            return m_doc.PageAt(m_end);
        }

        /// <summary>
        /// Appends the text; the range grows to hold it.
        /// </summary>
        public void InsertAfter(string Text)
        {
            int at = m_doc.Insert(m_end, Text);
            m_start = Math.Min(m_start, at);
            m_end = at + (Text ?? string.Empty).Length;
        }

        public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            // Range, ConfirmConversions, Link and Attachment are ignored here, so the whole file
            // is always copied in. In Word, Range can limit the insert to a bookmark or a part of
            // the file, and Link links the file rather than copying it.
            var source = new WordDocument(m_doc.App, FileName);
            source.Load(System.IO.Path.GetFullPath(FileName));
            m_doc.Delete(m_start, m_end);
            m_start = m_end = m_doc.Insert(m_start, source);
            // Word cannot lose its last paragraph mark.
            if (!m_doc.Text.EndsWith("\r"))
                m_doc.Insert(m_doc.Length, "\r");
        }

        public int MoveEnd(ref object Unit, ref object Count)
        {
            WdUnits unit = ToUnit(Unit, WdUnits.wdCharacter);
            int count = ToCount(Count, 1), old = m_end, start, end;
            for (int i = 0; i < Math.Abs(count); i++)
            {
                if (count > 0 && m_end < m_doc.Length)
                {
                    UnitAt(unit, m_end, out start, out end);
                    m_end = end;
                }
                else if (count < 0 && m_end > 0)
                {
                    UnitAt(unit, m_end - 1, out start, out end);
                    m_end = start;
                }
            }
            if (m_start > m_end)
                m_start = m_end;
            return m_end - old;
        }

        public int MoveEndWhile(ref object Cset, ref object Count)
        {
            string set = (string)Cset;
            int count = ToCount(Count, (int)WdConstants.wdForward), old = m_end;
            string text = m_doc.Text;
            if (count > 0)
                while (m_end < text.Length && m_end - old < count && set.IndexOf(text[m_end]) >= 0)
                    m_end++;
            else
                while (m_end > m_start && old - m_end < -count && set.IndexOf(text[m_end - 1]) >= 0)
                    m_end--;
            return m_end - old;
        }

        /// <summary>
        /// The unit that lies Count units before the range, or null past the start.
        /// </summary>
        public Range Previous(ref object Unit, ref object Count)
        {
            WdUnits unit = ToUnit(Unit, WdUnits.wdCharacter);
            int count = ToCount(Count, 1), pos = m_start, start = m_start, end = m_start;
            for (int i = 0; i < count; i++)
            {
                if (pos == 0)
                    return null;
                UnitAt(unit, pos - 1, out start, out end);
                pos = start;
            }
            return new WordRange(m_doc, start, end);
        }

        public void Select()
        {
            m_doc.Select(m_start, m_end);
        }
        #endregion
    }

    /// <summary>
    /// The selection of the active document.
    /// </summary>
    internal sealed class WordSelection : Selection
    {
        private readonly WordDocument m_doc;

        internal WordSelection(WordDocument doc)
        {
            m_doc = doc;
        }

        public Characters Characters { get { return m_doc.SelectionRange().Characters; } }
        public Range Range { get { return m_doc.SelectionRange(); } }

        public XMLNode XMLParentNode
        {
            get
            {
                int pos = m_doc.SelectionMark.Start;
                return m_doc.Elements().LastOrDefault(n => n.Start <= pos && pos <= n.End);
            }
        }

        /// <summary>
        /// Moves down Count lines (paragraphs) from the end of the selection; with Extend
        /// (wdExtend, 1) the start stays.
        /// </summary>
        public int MoveDown(ref object Unit, ref object Count, ref object Extend)
        {
            // Word's MoveDown also accepts paragraphs, windows and screens as units, but here any
            // unit other than the line throws.
            if (!WordDocument.IsMissing(Unit) && Convert.ToInt32(Unit) != (int)WdUnits.wdLine)
                throw new COMException(string.Format("The unit {0} is not supported.", Unit));
            int count = WordDocument.IsMissing(Count) ? 1 : Convert.ToInt32(Count), moved = 0;
            int pos = m_doc.SelectionMark.End;
            while (moved < count && m_doc.ParagraphEnd(pos) + 1 < m_doc.Length)
            {
                pos = m_doc.ParagraphEnd(pos) + 1;
                moved++;
            }
            bool extend = !WordDocument.IsMissing(Extend) && (Extend is bool ? (bool)Extend : Convert.ToInt32(Extend) == 1);
            m_doc.Select(extend ? m_doc.SelectionMark.Start : pos, pos);
            return moved;
        }

        /// <summary>
        /// Gives the selected paragraphs a style, named or given as a Style.
        /// </summary>
        public void set_Style(ref object prop)
        {
            var style = prop as Style;
            m_doc.SetStyle(m_doc.SelectionMark.Start, m_doc.SelectionMark.End, style != null ? style.NameLocal : Convert.ToString(prop));
        }
    }

    /// <summary>
    /// The characters of a range. An empty range counts the one character after it, as Word
    /// does for an insertion point.
    /// </summary>
    internal sealed class WordCharacters : Characters
    {
        private readonly WordDocument m_doc;
        private readonly int m_start;
        private readonly int m_end;

        internal WordCharacters(WordDocument doc, int start, int end)
        {
            m_doc = doc;
            m_start = start;
            m_end = end > start || start >= doc.Length ? end : start + 1;
        }

        public int Count { get { return m_end - m_start; } }

        public Range Last
        {
            get { return new WordRange(m_doc, Math.Max(m_start, m_end - 1), m_end); }
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = m_start; i < m_end; i++)
                yield return new WordRange(m_doc, i, i + 1);
        }
    }

    internal sealed class WordWords : Words
    {
        private readonly WordRange m_range;

        internal WordWords(WordRange range)
        {
            m_range = range;
        }

        /// <summary>
        /// The word at the start of the range.
        /// </summary>
        public Range First
        {
            get
            {
                int start = Math.Min(m_range.Start, m_range.Doc.Length - 1);
                return new WordRange(m_range.Doc, start, WordRange.WordEnd(m_range.Doc.Text, start));
            }
        }

        public IEnumerator GetEnumerator()
        {
            int pos = m_range.Start;
            while (pos < m_range.End)
            {
                Range word = new WordRange(m_range.Doc, pos, pos).Words.First;
                yield return word;
                pos = word.End;
            }
        }
    }

    /// <summary>
    /// The list number of a paragraph, as worked out from the numbering of the file read.
    /// </summary>
    internal sealed class WordListFormat : ListFormat
    {
        private readonly ParagraphMark m_mark;

        internal WordListFormat(ParagraphMark mark)
        {
            m_mark = mark;
        }

        public string ListString { get { return m_mark == null ? string.Empty : m_mark.ListString; } }
        public WdListType ListType { get { return m_mark == null ? WdListType.wdListNoNumbering : m_mark.ListType; } }
    }

    #region Borders
    internal sealed class WordBorders : Borders
    {
        private readonly WordDocument m_doc;
        private readonly int m_start;
        private readonly int m_end;

        internal WordBorders(WordDocument doc, int start, int end)
        {
            m_doc = doc;
            m_start = start;
            m_end = end;
        }

        public Border this[WdBorderType Index] { get { return new WordBorder(m_doc, m_start, m_end, Index); } }

        public IEnumerator GetEnumerator()
        {
            foreach (WdBorderType side in Enum.GetValues(typeof(WdBorderType)))
                yield return this[side];
        }
    }

    /// <summary>
    /// One side of the borders of a range; the paragraphs of the range show it when saved.
    /// </summary>
    internal sealed class WordBorder : Border
    {
        private readonly WordDocument m_doc;
        private readonly int m_start;
        private readonly int m_end;
        private readonly WdBorderType m_side;

        internal WordBorder(WordDocument doc, int start, int end, WdBorderType side)
        {
            m_doc = doc;
            m_start = start;
            m_end = end;
            m_side = side;
        }

        private BorderFormat Format
        {
            get
            {
                BorderMark mark = m_doc.Marks<BorderMark>().FirstOrDefault(m => m.Start == m_start && m.End == m_end);
                BorderFormat format;
                if (mark != null && mark.Sides.TryGetValue(m_side, out format))
                    return format;
                return new BorderFormat { LineWidth = WdLineWidth.wdLineWidth050pt, Color = WdColor.wdColorAutomatic };
            }
            set
            {
                BorderMark mark = m_doc.Marks<BorderMark>().FirstOrDefault(m => m.Start == m_start && m.End == m_end);
                if (mark == null)
                {
                    mark = new BorderMark { Start = m_start, End = m_end };
                    m_doc.AddMark(mark);
                }
                mark.Sides[m_side] = value;
                m_doc.Changed();
            }
        }

        public bool Visible
        {
            get { return Format.LineStyle != WdLineStyle.wdLineStyleNone; }
            set { LineStyle = value ? WdLineStyle.wdLineStyleSingle : WdLineStyle.wdLineStyleNone; }
        }

        public WdLineStyle LineStyle
        {
            get { return Format.LineStyle; }
            set { BorderFormat f = Format; f.LineStyle = value; Format = f; }
        }

        public WdLineWidth LineWidth
        {
            get { return Format.LineWidth; }
            set { BorderFormat f = Format; f.LineWidth = value; Format = f; }
        }

        public WdColor Color
        {
            get { return Format.Color; }
            set { BorderFormat f = Format; f.Color = value; Format = f; }
        }
    }
    #endregion

    #region Tables
    /// <summary>
    /// A table read from a file: its rows of cells, each cell's text ending with a paragraph mark.
    /// </summary>
    internal sealed class TableMark : Anchor, Table
    {
        internal DocumentFormat.OpenXml.Wordprocessing.TableProperties Properties;
        internal DocumentFormat.OpenXml.Wordprocessing.TableGrid Grid;
        internal readonly List<RowMark> RowList = new List<RowMark>();

        public Columns Columns { get { return new WordColumns(RowList.Count == 0 ? 0 : RowList.Max(r => r.Cells.Count)); } }
        public Rows Rows { get { return new WordRows(RowList.Count); } }

        /// <summary>
        /// Row and Column are 1-based.
        /// </summary>
        public Cell Cell(int Row, int Column)
        {
            if (Row < 1 || Row > RowList.Count || Column < 1 || Column > RowList[Row - 1].Cells.Count)
                throw new COMException("The requested member of the collection does not exist.");
            return RowList[Row - 1].Cells[Column - 1];
        }

        internal override Anchor CopyTo(WordDocument doc, int offset)
        {
            var copy = new TableMark
            {
                Start = Start + offset, End = End + offset,
                Properties = Properties == null ? null : (DocumentFormat.OpenXml.Wordprocessing.TableProperties)Properties.CloneNode(true),
                Grid = Grid == null ? null : (DocumentFormat.OpenXml.Wordprocessing.TableGrid)Grid.CloneNode(true)
            };
            foreach (RowMark row in RowList)
            {
                var rowCopy = new RowMark { Properties = row.Properties == null ? null : (DocumentFormat.OpenXml.Wordprocessing.TableRowProperties)row.Properties.CloneNode(true) };
                foreach (CellMark cell in row.Cells)
                {
                    CellMark cellCopy = cell.Copy(doc, offset);
                    doc.AddMark(cellCopy);
                    rowCopy.Cells.Add(cellCopy);
                }
                copy.RowList.Add(rowCopy);
            }
            return copy;
        }
    }

    internal sealed class RowMark
    {
        internal DocumentFormat.OpenXml.Wordprocessing.TableRowProperties Properties;
        internal readonly List<CellMark> Cells = new List<CellMark>();
    }

    internal sealed class CellMark : Anchor, Cell
    {
        private readonly WordDocument m_doc;
        internal DocumentFormat.OpenXml.Wordprocessing.TableCellProperties Properties;

        internal CellMark(WordDocument doc)
        {
            m_doc = doc;
        }

        public Range Range { get { return new WordRange(m_doc, Start, End); } }

        /// <summary>
        /// Cells are copied with their table, not on their own.
        /// </summary>
        internal CellMark Copy(WordDocument doc, int offset)
        {
            return new CellMark(doc)
            {
                Start = Start + offset, End = End + offset,
                Properties = Properties == null ? null : (DocumentFormat.OpenXml.Wordprocessing.TableCellProperties)Properties.CloneNode(true)
            };
        }
    }

    internal sealed class WordTables : Tables
    {
        private readonly List<TableMark> m_tables;

        internal WordTables(IEnumerable<TableMark> tables)
        {
            m_tables = tables.OrderBy(t => t.Start).ToList();
        }

        public int Count { get { return m_tables.Count; } }

        public IEnumerator GetEnumerator()
        {
            return m_tables.GetEnumerator();
        }
    }

    internal sealed class WordRows : Rows
    {
        private readonly int m_count;

        internal WordRows(int count)
        {
            m_count = count;
        }

        public int Count { get { return m_count; } }
    }

    internal sealed class WordColumns : Columns
    {
        private readonly int m_count;

        internal WordColumns(int count)
        {
            m_count = count;
        }

        public int Count { get { return m_count; } }

        public IEnumerator GetEnumerator()
        {
            // Word lets a table's Columns be enumerated as Column objects, while this stub only
            // reports the count and throws when enumerated.
            throw new NotSupportedException("This Word counts the columns of a table but has no column objects.");
        }
    }
    #endregion
}
