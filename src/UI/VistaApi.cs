/*
 * Declares two dwmapi.dll imports: one asks whether desktop composition is on, the other extends
 * the window frame into the client area.
 */
using System;
using System.Runtime.InteropServices;

namespace FlickrDownloadr.UI
{
    /// <summary>
    /// The desktop window manager calls behind the glass header.
    /// </summary>
    public static class VistaApi
    {
        /// <summary>
        /// Field order must match the native MARGINS struct: left, right, top, bottom.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Margins
        {
            public int Left;
            public int Right;
            public int Top;
            public int Bottom;
        }

        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr handle, ref Margins margins);

        [DllImport("dwmapi.dll")]
        public static extern int DwmIsCompositionEnabled(ref bool enabled);
    }
}
