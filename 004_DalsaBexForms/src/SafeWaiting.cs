using System;
using System.Windows.Forms;

namespace DalsaBex.Forms
{
    /// <summary>
    /// Shows the wait cursor for the lifetime of a using block and puts the previous cursor back
    /// when it is disposed, also when the block throws.
    /// </summary>
    public class SafeWaiting : IDisposable
    {
        readonly Cursor m_previous;

        public SafeWaiting()
        {
            m_previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = m_previous;
        }
    }
}
