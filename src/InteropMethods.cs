/*
 * Declares the Win32 functions and constants used to free GDI objects, icons and kernel handles,
 * and to copy the virtual screen into a bitmap.
 */
using System;
using System.Runtime.InteropServices;

namespace ivf_tl_CustomControls
{
    /// <summary>
    /// Win32 calls made by the handle wrappers and the screenshot.
    /// </summary>
    internal static class InteropMethods
    {
        [DllImport("gdi32.dll")]
        internal static extern bool DeleteObject(IntPtr hObject);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// EntryPoint binds the managed name IntCloseHandle to kernel32's CloseHandle; with
        /// SetLastError, Marshal.GetLastWin32Error can read why a failed call failed.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
        internal static extern bool IntCloseHandle(HandleRef handle);

        // GetSystemMetrics indexes of the virtual screen, which spans all monitors.
        internal const int SM_XVIRTUALSCREEN = 76;
        /// <summary>
        /// The left and top can be negative when a monitor sits left of or above the primary one.
        /// </summary>
        internal const int SM_YVIRTUALSCREEN = 77;
        internal const int SM_CXVIRTUALSCREEN = 78;
        internal const int SM_CYVIRTUALSCREEN = 79;

        // BitBlt raster operation: copies the source as it is.
        internal const int SRCCOPY = 0x00CC0020;

        [DllImport("user32.dll")]
        internal static extern int GetSystemMetrics(int index);

        /// <summary>
        /// A DC from GetDC goes back through ReleaseDC, while one from CreateCompatibleDC is freed
        /// with DeleteDC.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        internal static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll")]
        internal static extern IntPtr CreateCompatibleDC(IntPtr hDC);

        [DllImport("gdi32.dll")]
        internal static extern IntPtr CreateCompatibleBitmap(IntPtr hDC, int width, int height);

        /// <summary>
        /// Returns the object that was selected before; HandleRef keeps its wrapper from being
        /// collected during the call.
        /// </summary>
        [DllImport("gdi32.dll")]
        internal static extern IntPtr SelectObject(IntPtr hDC, HandleRef hObject);

        [DllImport("gdi32.dll")]
        internal static extern bool BitBlt(IntPtr hDestDC, int x, int y, int width, int height,
            IntPtr hSourceDC, int sourceX, int sourceY, int rop);

        [DllImport("gdi32.dll")]
        internal static extern bool DeleteDC(IntPtr hDC);
    }
}
