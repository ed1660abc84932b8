using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DPMS.Tests.Controls
{
    /// <summary>
    /// Types into controls of a shown form the way the keyboard does: each character goes to the control's window
    /// procedure as a WM_CHAR message, focus moves with Focus(), and pending messages are processed.
    /// </summary>
    internal static class Keyboard
    {
        private const int WM_CHAR = 0x0102;
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        public static void Type(Control control, string text)
        {
            Focus(control);
            foreach (char c in text)
            {
                var args = new object[] { Message.Create(control.Handle, WM_CHAR, (IntPtr)c, IntPtr.Zero) };
                WndProc.Invoke(control, args);
            }
            Application.DoEvents();
        }

        public static void Focus(Control control)
        {
            control.Focus();
            Application.DoEvents();
        }

        /// <summary>The US culture the program is used in (dollar amounts, month/day/year dates).</summary>
        public static void UseUsCulture()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        /// <summary>A shown form holding the given controls one under another; the first one has the focus.</summary>
        public static Form ShowForm(params Control[] controls)
        {
            var form = new Form { Width = 700, Height = 600 };
            int top = 5;
            foreach (Control c in controls)
            {
                c.Top = top;
                c.Left = 5;
                top += c.Height + 5;
                form.Controls.Add(c);
            }
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
