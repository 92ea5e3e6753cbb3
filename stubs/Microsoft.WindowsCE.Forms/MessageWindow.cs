// Stand-in for the .NET Compact Framework's Microsoft.WindowsCE.Forms.MessageWindow, which no
// registry serves. It holds only the member Terminal.API uses: the window handle that a decode
// request is told to post its message to. No window or message loop stands behind it.
namespace Microsoft.WindowsCE.Forms {
    using System;
    using System.Threading;

    /// <summary>
    /// A message window known by its handle alone.
    /// </summary>
    public class MessageWindow {
        static int lastHwnd = 0;
        IntPtr hwnd = new IntPtr(Interlocked.Increment(ref lastHwnd));

        /// <summary>
        /// Gets the handle of the window, distinct for each instance.
        /// </summary>
        public IntPtr Hwnd {
            get {
                return hwnd;
            }
        }
    }
}
