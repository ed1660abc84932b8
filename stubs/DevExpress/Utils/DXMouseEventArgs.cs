// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Mouse event data a handler can mark handled, so that the control skips its own handling of the event.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
        }

        public bool Handled { get; set; }

        /// <summary>The event data as DXMouseEventArgs: the same object when it is one (so Handled reaches the control).</summary>
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e);
    }
}
