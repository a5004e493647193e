using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalsaBex.Meridian.Win32Lib
{
	/// <summary>
	/// A window by its handle: reads its screen rectangle and moves or sizes it, through the
	/// control that owns the handle.
	/// </summary>
	public class CWindow
	{
		private const int SWP_NOSIZE = 0x0001;
		private const int SWP_NOMOVE = 0x0002;

		private Control m_control;

		public CWindow(IntPtr hWnd)
		{
			// A handle that belongs to no control of this program gives an empty window.
			m_control = hWnd == IntPtr.Zero ? null : Control.FromHandle(hWnd);
		}

		/// <summary>
		/// The window's bounds in screen coordinates, or an empty rectangle for an unknown window.
		/// </summary>
		public Rectangle GetWindowRect()
		{
			if (m_control == null)
				return Rectangle.Empty;
			if (m_control.Parent == null)
				return m_control.Bounds;
			return m_control.Parent.RectangleToScreen(m_control.Bounds);
		}

		/// <summary>
		/// Moves and sizes the window; SWP_NOSIZE keeps the size and SWP_NOMOVE the position.
		/// The insert-after window and the other flags are not used.
		/// </summary>
		public bool SetWindowPos(int hWndInsertAfter, int x, int y, int cx, int cy, int flags)
		{
			if (m_control == null)
				return false;
			if ((flags & SWP_NOMOVE) == 0)
				m_control.Location = new Point(x, y);
			if ((flags & SWP_NOSIZE) == 0)
				m_control.Size = new Size(cx, cy);
			return true;
		}
	}
}
