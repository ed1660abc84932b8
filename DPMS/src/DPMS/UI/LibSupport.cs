using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.UI
{
    /// <summary>
    /// Array and control-array helpers for the code that grows arrays and control rows at run time.
    /// </summary>
    public static class LibSupport
    {
        /// <summary>
        /// Resizes the array to the given length, keeping the entries that still fit.
        /// </summary>
        public static void RedimPreserve<T>(ref T[] array, int length)
        {
            Array.Resize(ref array, length);
        }

        /// <summary>
        /// Loads the control at index into a control array (a SortedList by index): a new control
        /// of the array's type goes on the parent of the first one, with its size and font.
        /// </summary>
        public static void LoadCtl<T>(IDictionary controls, int index) where T : Control
        {
            if (controls.Contains(index))
                return;
            var ctl = (Control)Activator.CreateInstance(controls.GetType().GetGenericArguments()[1]);
            var first = controls.Values.Cast<Control>().FirstOrDefault(c => c != null);
            if (first != null)
            {
                ctl.Size = first.Size;
                ctl.Font = first.Font;
                first.Parent?.Controls.Add(ctl);
            }
            controls[index] = ctl;
        }
    }
}
