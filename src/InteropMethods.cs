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

        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
        internal static extern bool IntCloseHandle(HandleRef handle);
    }
}
