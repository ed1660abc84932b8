using System;
using System.Collections.Generic;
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
        /// Makes sure the control list holds a control at index: new controls go on the parent of
        /// the first one, with its size and font.
        /// </summary>
        public static void LoadCtl<T>(IList<T> controls, int index) where T : Control, new()
        {
            while (controls.Count <= index)
            {
                var ctl = new T();
                if (controls.Count > 0 && controls[0] != null)
                {
                    ctl.Size = controls[0].Size;
                    ctl.Font = controls[0].Font;
                    controls[0].Parent?.Controls.Add(ctl);
                }
                controls.Add(ctl);
            }
        }
    }
}
