using System;
using System.Windows.Forms;

namespace DPMS.UI.Utilities
{
    /// <summary>
    /// Swaps the cursor for the life of a using block and restores the previous cursor on Dispose.
    /// </summary>
    class ShowCursor : IDisposable
    {
        private Cursor _OldCursor;

        public ShowCursor(Cursor newCursor)
        {
            // Set the new cursor, and save the old cursor
            _OldCursor = Cursor.Current;
            Cursor.Current = newCursor;
        }

        public void Dispose()
        {
            // Restore the old cursor now that this object is getting cleaned up
            Cursor.Current = _OldCursor;
            // The saved cursor is only borrowed (often a shared stock cursor), so it is made
            // current again and let go, not disposed.
            _OldCursor = null;
        }
    }

    class ShowWaitCursor : ShowCursor, IDisposable
    {
        public ShowWaitCursor() : base(Cursors.WaitCursor) { }
    }
}
