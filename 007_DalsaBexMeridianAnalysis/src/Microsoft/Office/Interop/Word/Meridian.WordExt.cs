/*
 * Declares local copies of part of Word's automation model: two event delegates and the Bookmark,
 * Bookmarks, Border, Borders, Cell, Characters, Columns and Documents interfaces. Each carries a
 * TypeIdentifier tied to Word's GUIDs, so the runtime can treat it as equivalent to Word's own
 * type across assemblies. Documents.Open and Documents.Add hand back Document objects.
 * Bookmark.Range and Cell.Range lead to Range objects, and Borders is indexed by WdBorderType to
 * reach a single Border. The DocumentBeforeClose delegate takes Cancel by reference, so a handler
 * can set it to true to stop the close.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Represents the event handler method that handles the DocumentBeforeClose event.
    /// </summary>
    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeCloseEventHandler")]
    public delegate void ApplicationEvents4_DocumentBeforeCloseEventHandler([In, MarshalAs(UnmanagedType.Interface)] Document Doc, [In, Out] ref bool Cancel);

    /// <summary>
    /// Represents the event handler method that handles the WindowSelectionChange events.
    /// </summary>
    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_WindowSelectionChangeEventHandler")]
    public delegate void ApplicationEvents4_WindowSelectionChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] Selection Sel);


    /// <summary>
    /// Name is the default member, so a late-bound read of a bookmark yields its name.
    /// </summary>
    [ComImport]
    [Guid("00020968-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("Name")]
    public interface Bookmark
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1)]
        Range Range { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Start and End are writable, so a bookmark's span can be moved without deleting and
        /// re-adding it.
        /// </summary>
        [DispId(3)]
        int Start { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(4)]
        int End { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [param: In] set; }
        [DispId(65535)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Select();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void Delete();
    }

    [ComImport]
    [Guid("00020967-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Bookmarks : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id, and the custom marshaler wraps Word's
        /// IEnumVARIANT as an IEnumerator, so foreach works over the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; }
        /// <summary>
        /// Index is a by-ref VARIANT, so a name or a position must first be boxed into an object
        /// variable.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Bookmark get_Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// Range is an optional by-ref VARIANT; to omit it, pass a variable holding Type.Missing.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Bookmark Add([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object Range);
        /// <summary>
        /// Tests a name without fetching the bookmark; get_Item with a name Word doesn't know
        /// raises a COMException.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Visible is the default member; LineStyle, LineWidth and Color use Word's enums rather than
    /// plain ints.
    /// </summary>
    [ComImport]
    [Guid("0002093B-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("Visible")]
    public interface Border
    {
        [DispId(0)]
        bool Visible { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(0)] set; }
        [DispId(3)]
        WdLineStyle LineStyle { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(4)]
        WdLineWidth LineWidth { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [param: In] set; }
        [DispId(7)]
        WdColor Color { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] [param: In] set; }

    }

    [ComImport]
    [Guid("0002093C-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Borders : IEnumerable
    {
        /// <summary>
        /// The indexer is get-only and returns the Border for one side, so styling is done by
        /// setting properties on the returned Border.
        /// </summary>
        [DispId(0)]
        Border this[[In] WdBorderType Index] { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    }

    [ComImport]
    [Guid("0002094E-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("Range")]
    public interface Cell
    {
        /// <summary>
        /// Range is the default member, so a cell's contents are reached through its Range.
        /// </summary>
        [DispId(0)]
        Range Range { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    }

    [ComImport]
    [Guid("0002095D-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("Item")]
    public interface Characters : IEnumerable
    {
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; }
        /// <summary>
        /// Returns a Range that covers the last character of the collection.
        /// </summary>
        [DispId(4)]
        Range Last { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    }

    [ComImport]
    [Guid("0002094B-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("Item")]
    public interface Columns : IEnumerable
    {

        /// <summary>
        /// Count is read-only; columns can't be added through this interface.
        /// </summary>
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; }
    }

    [ComImport]
    [Guid("0002096C-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("Item")]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// Uses the same new-enum marshaling as Bookmarks, so open documents can be walked with
        /// foreach.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        [DispId(2)]
        int Count { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// All four arguments are optional by-ref VARIANTs; an omitted one takes Word's default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        Document Add([In, MarshalAs(UnmanagedType.Struct), Optional] ref object Template, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object NewTemplate, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object DocumentType, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object Visible);
        /// <summary>
        /// FileName is the only required argument. Every parameter is a by-ref VARIANT, so even a
        /// literal path must pass through an object variable, and each omitted option is passed as
        /// Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x13)]
        Document Open([In, MarshalAs(UnmanagedType.Struct)] ref object FileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object ReadOnly, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object AddToRecentFiles, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object PasswordTemplate, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Revert, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object WritePasswordTemplate, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Format, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Encoding, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Visible, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object OpenAndRepair, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object DocumentDirection, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object NoEncodingDialog, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object XMLTransform);
    
    }

}
