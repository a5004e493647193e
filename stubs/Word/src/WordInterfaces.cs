// Stand-in for the Word interop assembly (Microsoft.Office.Interop.Word): the interfaces and enums
// that the project's code calls. They are COM imports, as in the real assembly, so that calls may
// leave out "ref" and "new Application()" makes an ApplicationClass. Their work is done by the
// in-memory Word of this folder; the types that 007's Meridian.WordExt.cs declares are linked in,
// not declared here.
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    #region Application

    [ComImport, Guid("6F85A75D-D032-4152-8430-DA94F26D40F1")]
    public interface _Application
    {
        Documents Documents { get; }
        Selection Selection { get; }
        /// <summary>
        /// The version of the Word that is stood in for.
        /// </summary>
        string Version { get; }
        bool Visible { get; set; }
        XMLNamespaces XMLNamespaces { get; }
        void Activate();
        FileDialog get_FileDialog(MsoFileDialogType FileDialogType);
        /// <summary>
        /// Closes every open document (saved only when SaveChanges is true) and ends this Word.
        /// </summary>
        void Quit([Optional] ref object SaveChanges, [Optional] ref object OriginalFormat, [Optional] ref object RouteDocument);
    }

    [ComImport, Guid("1A18F547-894B-4B5B-AA15-ECA916DE8F35"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
        /// <summary>
        /// Raised before a document closes; setting Cancel keeps it open.
        /// </summary>
        event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;
        /// <summary>
        /// Raised when the selection of a document is changed by a Select or a Move.
        /// </summary>
        event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;
    }

    #endregion

    #region Document

    [ComImport, Guid("05B09F96-4190-4E62-AF89-D4920326E0A7")]
    public interface _Document
    {
        Window ActiveWindow { get; }
        Application Application { get; }
        Bookmarks Bookmarks { get; }
        Fields Fields { get; }
        /// <summary>
        /// The path the document was opened from or saved to, or its name while it is new.
        /// </summary>
        string FullName { get; }
        bool ReadOnlyRecommended { get; set; }
        /// <summary>
        /// False once the document has changed since it was opened or saved.
        /// </summary>
        bool Saved { get; }
        /// <summary>
        /// The file format number the document was read in (0 for a new document).
        /// </summary>
        int SaveFormat { get; }
        Variables Variables { get; }
        XMLNodes XMLNodes { get; }
        XMLSchemaReferences XMLSchemaReferences { get; }
        /// <summary>
        /// Makes the document the one whose selection the application reports.
        /// </summary>
        void Activate();
        /// <summary>
        /// Closes the document, saving it first only when SaveChanges is true.
        /// </summary>
        void Close([Optional] ref object SaveChanges, [Optional] ref object OriginalFormat, [Optional] ref object RouteDocument);
        /// <summary>
        /// Character positions; a missing Start or End means the start or end of the document.
        /// </summary>
        Range Range([Optional] ref object Start, [Optional] ref object End);
        /// <summary>
        /// Writes the document as .docx, or as plain text when FileFormat is a text format.
        /// </summary>
        void SaveAs([Optional] ref object FileName, [Optional] ref object FileFormat, [Optional] ref object LockComments, [Optional] ref object Password,
            [Optional] ref object AddToRecentFiles, [Optional] ref object WritePassword, [Optional] ref object ReadOnlyRecommended,
            [Optional] ref object EmbedTrueTypeFonts, [Optional] ref object SaveNativePictureFormat, [Optional] ref object SaveFormsData,
            [Optional] ref object SaveAsAOCELetter, [Optional] ref object Encoding, [Optional] ref object InsertLineBreaks,
            [Optional] ref object AllowSubstitutions, [Optional] ref object LineEnding, [Optional] ref object AddBiDiMarks);
        /// <summary>
        /// Runs XPath over the document's XML elements; PrefixMapping binds the prefixes, as in
        /// xmlns:p="uri".
        /// </summary>
        XMLNode SelectSingleNode(string XPath, string PrefixMapping = "", bool FastSearchSkippingTextNodes = true);
        void set_AttachedTemplate(ref object prop);
    }

    [ComImport, Guid("5B18B79D-50CC-4D13-99C7-A84FFA1ECB5D")]
    public interface Document : _Document
    {
    }

    [ComImport, Guid("D275B0C7-F90E-48CA-A405-9497F9C06410")]
    public interface Window
    {
        View View { get; }
    }

    [ComImport, Guid("AEC18223-794A-48FF-8666-B496EA8D68EA")]
    public interface View
    {
        bool ShowBookmarks { get; set; }
        int ShowXMLMarkup { get; set; }
    }

    [ComImport, Guid("4096EE53-97C2-4572-B560-FBA7C911F8D0")]
    public interface Variables : IEnumerable
    {
        int Count { get; }
        Variable Add(string Name, [Optional] ref object Value);
        /// <summary>
        /// Index is a variable name or a 1-based position.
        /// </summary>
        Variable Item(ref object Index);
    }

    [ComImport, Guid("F6776396-E122-4789-97DD-6F80C0C86E16")]
    public interface Variable
    {
        string Name { get; }
        string Value { get; set; }
        void Delete();
    }

    [ComImport, Guid("EE86F5E1-6F78-46AA-9128-4E193C7BD1A1")]
    public interface Style
    {
        string NameLocal { get; }
    }

    #endregion

    #region Range and Selection

    [ComImport, Guid("BFF4971E-1A98-4BA0-ACC1-799AFB2754DC")]
    public interface Range
    {
        Application Application { get; }
        Bookmarks Bookmarks { get; }
        Borders Borders { get; }
        Characters Characters { get; }
        Document Document { get; }
        int End { get; set; }
        ListFormat ListFormat { get; }
        int Start { get; set; }
        Tables Tables { get; }
        /// <summary>
        /// The characters of the range, with "\r" ending each paragraph; null when the range is
        /// empty. Setting it puts the text in place of the range's text.
        /// </summary>
        string Text { get; set; }
        Words Words { get; }
        XMLNodes XMLNodes { get; }
        /// <summary>
        /// Moves both ends to the start, or to the end when Direction is wdCollapseEnd.
        /// </summary>
        void Collapse([Optional] ref object Direction);
        int ComputeStatistics(WdStatistic Statistic);
        int Expand([Optional] ref object Unit);
        object get_Information(WdInformation Type);
        void InsertAfter(string Text);
        /// <summary>
        /// Puts the text and marks of a .docx or text file in place of the range.
        /// </summary>
        void InsertFile(string FileName, [Optional] ref object Range, [Optional] ref object ConfirmConversions, [Optional] ref object Link, [Optional] ref object Attachment);
        int MoveEnd([Optional] ref object Unit, [Optional] ref object Count);
        /// <summary>
        /// Moves the end while the next character (the previous one for a negative Count) is in
        /// Cset; returns the signed number of characters moved.
        /// </summary>
        int MoveEndWhile(ref object Cset, [Optional] ref object Count);
        Range Previous([Optional] ref object Unit, [Optional] ref object Count);
        void Select();
    }

    [ComImport, Guid("8C42FBF1-A17C-4C35-B7F6-A3363725E095")]
    public interface Selection
    {
        Characters Characters { get; }
        Range Range { get; }
        /// <summary>
        /// The innermost XML element around the start of the selection.
        /// </summary>
        XMLNode XMLParentNode { get; }
        /// <summary>
        /// Lines are paragraphs here: this Word lays out no pages.
        /// </summary>
        int MoveDown([Optional] ref object Unit, [Optional] ref object Count, [Optional] ref object Extend);
        void set_Style([Optional] ref object prop);
    }

    [ComImport, Guid("66B4E8B9-462E-4100-B0C0-089530E74987")]
    public interface Words : IEnumerable
    {
        Range First { get; }
    }

    [ComImport, Guid("E9257F08-2C6B-4D07-871E-721566CF5C8A")]
    public interface ListFormat
    {
        string ListString { get; }
        WdListType ListType { get; }
    }

    [ComImport, Guid("B2E6CAE5-88DF-4E13-9078-0F35D88C18C4")]
    public interface Tables : IEnumerable
    {
        int Count { get; }
    }

    [ComImport, Guid("0E2F9888-BD8B-4E5F-99A3-E448947FFFDB")]
    public interface Table
    {
        Columns Columns { get; }
        Rows Rows { get; }
        Cell Cell(int Row, int Column);
    }

    [ComImport, Guid("8CA35EA8-AE4A-450D-8D89-CB2A507CCEEF")]
    public interface Rows
    {
        int Count { get; }
    }

    #endregion

    #region Fields

    [ComImport, Guid("494D3B87-F7DC-4329-AD76-D33F7CE26C5E")]
    public interface Fields : IEnumerable
    {
        int Count { get; }
    }

    [ComImport, Guid("5D845F21-A2B0-4621-8969-BB534CA5E8DC")]
    public interface Field
    {
        /// <summary>
        /// The field's instruction, such as "PAGE \* MERGEFORMAT", in a range of its own.
        /// </summary>
        Range Code { get; }
        Range Result { get; }
    }

    #endregion

    #region XML

    [ComImport, Guid("DE641C56-FC67-4E32-935F-00DDB59586BC")]
    public interface XMLNode
    {
        XMLNodes Attributes { get; }
        string BaseName { get; }
        string NamespaceURI { get; }
        string NodeValue { get; set; }
        Range Range { get; }
        string Text { get; }
        WdXMLValidationStatus ValidationStatus { get; }
        void Delete();
    }

    [ComImport, Guid("6CD6D24A-DA5F-4625-A712-C265575855EF")]
    public interface XMLNodes : IEnumerable
    {
        int Count { get; }
        /// <summary>
        /// 1-based, in document order.
        /// </summary>
        XMLNode this[int Index] { get; }
        /// <summary>
        /// Adds an element over Range (the selection when missing); the namespace must be attached
        /// to the document and the element must nest with the others.
        /// </summary>
        XMLNode Add(string Name, string Namespace, [Optional] ref object Range);
    }

    [ComImport, Guid("E18C5567-46CE-49AA-8B77-E7D6D56724B8")]
    public interface XMLSchemaReferences : IEnumerable
    {
        bool AllowSaveAsXMLWithoutValidation { get; set; }
        bool AutomaticValidation { get; set; }
    }

    [ComImport, Guid("7D232918-2E97-42AC-B2DD-3CBE63441F79")]
    public interface XMLSchemaReference
    {
        string NamespaceURI { get; }
    }

    [ComImport, Guid("57B2EC88-025B-4863-B085-E2A3524079A8")]
    public interface XMLNamespaces : IEnumerable
    {
        /// <summary>
        /// Reads the schema at Path (a file) and registers its target namespace.
        /// </summary>
        XMLNamespace Add(string Path, [Optional] ref object NamespaceURI, [Optional] ref object Alias, bool InstallForAllUsers = false);
    }

    [ComImport, Guid("F4018F90-9BEF-4E8B-8B8C-104D224EF532")]
    public interface XMLNamespace
    {
        void AttachToDocument(ref object Document);
    }

    #endregion

    #region Enums

    public enum WdBorderType
    {
        wdBorderTop = -1,
        wdBorderLeft = -2,
        wdBorderBottom = -3,
        wdBorderRight = -4
    }

    /// <summary>
    /// Colours are 0x00BBGGRR values; these are the named ones.
    /// </summary>
    public enum WdColor
    {
        wdColorAutomatic = -16777216
    }

    public enum WdCollapseDirection
    {
        wdCollapseEnd = 0,
        wdCollapseStart = 1
    }

    public enum WdConstants
    {
        wdBackward = -1073741823,
        wdForward = 1073741823
    }

    public enum WdInformation
    {
        wdActiveEndAdjustedPageNumber = 1
    }

    public enum WdLineStyle
    {
        wdLineStyleNone = 0,
        wdLineStyleSingle = 1
    }

    /// <summary>
    /// Widths in eighths of a point.
    /// </summary>
    public enum WdLineWidth
    {
        wdLineWidth025pt = 2,
        wdLineWidth050pt = 4,
        wdLineWidth075pt = 6,
        wdLineWidth100pt = 8,
        wdLineWidth150pt = 12
    }

    public enum WdListType
    {
        wdListNoNumbering = 0,
        wdListListNumOnly = 1,
        wdListBullet = 2,
        wdListSimpleNumbering = 3,
        wdListOutlineNumbering = 4,
        wdListMixedNumbering = 5
    }

    public enum WdStatistic
    {
        wdStatisticWords = 0
    }

    public enum WdUnits
    {
        wdCharacter = 1,
        wdSentence = 3,
        wdLine = 5
    }

    public enum WdXMLValidationStatus
    {
        wdXMLValidationStatusOK = 0
    }

    #endregion
}
