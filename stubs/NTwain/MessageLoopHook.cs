// Stand-in for NTwain (not served by any registry): ties a session to the window whose message loop
// a real source manager would post its messages to. This stand-in only keeps the handle.
using System;

namespace NTwain
{
    public abstract class MessageLoopHook
    {
        internal IntPtr Handle { get; set; }
    }

    public class WindowsFormsMessageLoopHook : MessageLoopHook
    {
        public WindowsFormsMessageLoopHook(IntPtr hwnd)
        {
            Handle = hwnd;
        }
    }
}
