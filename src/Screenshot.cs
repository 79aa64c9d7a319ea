/*
 * Captures the whole virtual screen into a WPF ImageSource through GDI. BitBlt copies from a
 * screen device context into a compatible bitmap that is selected into a memory context, and the
 * bitmap is then converted to a managed image. The result goes out through the static Snapped
 * event. Start frees the device contexts and the bitmap in its finally block before it raises the
 * event.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ivf_tl_CustomControls
{
    public class Screenshot
    {
        /// <summary>
        /// Static, so every handler attached here receives the captures made by any Screenshot
        /// instance.
        /// </summary>
        public static event System.EventHandler<FunctionEventArgs<ImageSource>> Snapped;

        /// <summary>
        /// Captures the whole virtual screen, every monitor, and hands the picture on through
        /// Snapped.
        /// </summary>
        public void Start()
        {
            // The virtual screen's origin is negative when a monitor lies left of or above the
            // primary one.
            int left = InteropMethods.GetSystemMetrics(InteropMethods.SM_XVIRTUALSCREEN);
            int top = InteropMethods.GetSystemMetrics(InteropMethods.SM_YVIRTUALSCREEN);
            int width = InteropMethods.GetSystemMetrics(InteropMethods.SM_CXVIRTUALSCREEN);
            int height = InteropMethods.GetSystemMetrics(InteropMethods.SM_CYVIRTUALSCREEN);

            IntPtr screenDC = InteropMethods.GetDC(IntPtr.Zero);
            IntPtr memoryDC = InteropMethods.CreateCompatibleDC(screenDC);
            // Disposing the handle deletes the bitmap.
            BitmapHandle bitmap = BitmapHandle.CreateFromHandle(InteropMethods.CreateCompatibleBitmap(screenDC, width, height));
            ImageSource source;
            try
            {
                // BitBlt draws into whatever bitmap is selected in the memory DC, so the new
                // bitmap is selected first and the previous object is kept.
                IntPtr oldBitmap = InteropMethods.SelectObject(memoryDC, bitmap.MakeHandleRef(this));
                InteropMethods.BitBlt(memoryDC, 0, 0, width, height, screenDC, left, top, InteropMethods.SRCCOPY);
                // Putting the previous object back deselects the bitmap before it is converted and
                // later deleted.
                InteropMethods.SelectObject(memoryDC, new HandleRef(null, oldBitmap));
                // Int32Rect.Empty converts the whole bitmap, and IntPtr.Zero means no palette.
                source = Imaging.CreateBitmapSourceFromHBitmap(bitmap.DangerousGetHandle(), IntPtr.Zero, Int32Rect.Empty,
                    BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                InteropMethods.DeleteDC(memoryDC);
                InteropMethods.ReleaseDC(IntPtr.Zero, screenDC);
                bitmap.Dispose();
            }
            // This runs only after cleanup. If the capture throws, the finally block still runs
            // and no event fires.
            OnSnapped(source);
        }

        internal void OnSnapped(ImageSource source)
        {
            Snapped?.Invoke(this, new FunctionEventArgs<ImageSource>(source));
        }
    }
}
