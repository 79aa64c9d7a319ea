/*
 * Wraps a GDI bitmap handle in a safe handle whose ReleaseHandle frees it with DeleteObject when
 * the wrapper owns it. CreateFromHandle wraps an existing handle, and MakeHandleRef pairs that
 * handle with an object kept alive for interop calls.
 */
namespace ivf_tl_CustomControls
{
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Security;

    internal sealed class BitmapHandle : WpfSafeHandle
    {
        [SecurityCritical]
        private BitmapHandle() :
            this(true) { }

        [SecurityCritical]
        private BitmapHandle(bool ownsHandle) :
            base(ownsHandle, CommonHandles.GDI) { }

        [SecurityCritical]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.MayFail)]
        protected override bool ReleaseHandle()
        {
            // The boolean from DeleteObject is returned as the release result, so a failed delete
            // is reported back to the runtime.
            return InteropMethods.DeleteObject(handle);
        }

        [SecurityCritical]
        internal HandleRef MakeHandleRef(object obj)
        {
            return new HandleRef(obj, handle);
        }

        [SecurityCritical]
        internal static BitmapHandle CreateFromHandle(IntPtr hbitmap, bool ownsHandle = true)
        {
            var bitmapHandle = new BitmapHandle(ownsHandle);
            // The protected handle field is assigned directly, so no check of the incoming IntPtr
            // happens here.
            bitmapHandle.handle = hbitmap;
            return bitmapHandle;
        }
    }
}
