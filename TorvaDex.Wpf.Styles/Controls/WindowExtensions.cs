using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace TorvaDex.Wpf.Styles.Controls
{
    public static class WindowExtensions
    {
        private const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x10000;
        private const int WS_MINIMIZEBOX = 0x20000;

        /// <summary>
        /// Removes the minimize and maximize buttons from the window's caption, at once when the
        /// window has a handle, else as soon as it gets one.
        /// </summary>
        public static void HideMinimizeAndMaximizeButtons(this Window window)
        {
            var hwnd = new WindowInteropHelper(window).Handle;
            if (hwnd == IntPtr.Zero)
            {
                window.SourceInitialized += (sender, e) => window.HideMinimizeAndMaximizeButtons();
                return;
            }

            SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~(WS_MAXIMIZEBOX | WS_MINIMIZEBOX));
        }

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hwnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int value);
    }
}
