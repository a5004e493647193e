using System;
using System.Runtime.InteropServices;

namespace DalsaBex.Meridian.WinApp.Win32
{
	/// <summary>
	/// Structures of the list view messages that the element list reads.
	/// </summary>
	internal static class ListView32
	{
		/// <summary>
		/// A list view group, as sent with LVM_INSERTGROUP.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		internal struct LVGROUP
		{
			public int cbSize;
			public int mask;
			public IntPtr pszHeader;
			public int cchHeader;
			public IntPtr pszFooter;
			public int cchFooter;
			public int iGroupId;
			public int stateMask;
			public int state;
			public int uAlign;
		}
	}
}
