using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Adobe.Acrobat
{
    /// <summary>
    /// Embedded COM interface. The GUID, DispIds and member order (with the _VtblGap slots for
    /// members left out) must match the Acrobat type library, because calls are routed by them.
    /// </summary>
    [ComImport]
    [Guid("9B4CD3E8-4981-101B-9CA8-9240CE2738AE")]
    [TypeIdentifier]
    public interface CAcroAVDoc
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool Open([In, MarshalAs(UnmanagedType.BStr)] string szFullPath, [In, MarshalAs(UnmanagedType.BStr)] string szTempTitle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPDDoc();
        void _VtblGap1_3();
        /// <summary>
        /// A nonzero bNoSave closes the view without saving changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool Close([In] int bNoSave);
    }

    /// <summary>
    /// Exit is the only member declared; other application members cannot be called through this
    /// interface.
    /// </summary>
    [ComImport]
    [Guid("9B4CD3E6-4981-101B-9CA8-9240CE2738AE")]
    [TypeIdentifier]
    public interface CAcroApp
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool Exit();
    }

    [ComImport]
    [Guid("9B4CD3E7-4981-101B-9CA8-9240CE2738AE")]
    [TypeIdentifier]
    public interface CAcroPDDoc
    {
        void _VtblGap1_1();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool Close();
        void _VtblGap2_24();
        /// <summary>
        /// Returns the document's JavaScript bridge as IDispatch, so its members are reached
        /// late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetJSObject();
    }
}
