/*
 * Checks that a bitmap handle wrapper that doesn't own its handle keeps the value it was given and
 * frees nothing on dispose.
 */
using System;
using ivf_tl_CustomControls;
using Xunit;

namespace ivf_tl_CustomControls.Tests
{
    public class BitmapHandleTests
    {
        [Fact]
        public void NotOwnedHandleKeepsItsValueAndDisposeMakesNoNativeCall()
        {
            var zero = BitmapHandle.CreateFromHandle(IntPtr.Zero, ownsHandle: false);
            Assert.Equal(IntPtr.Zero, zero.MakeHandleRef(this).Handle);
            // Zero counts as invalid, yet MakeHandleRef still hands it out unchanged.
            Assert.True(zero.IsInvalid);

            var handle = BitmapHandle.CreateFromHandle(new IntPtr(0x1234), ownsHandle: false);
            Assert.Equal(new IntPtr(0x1234), handle.MakeHandleRef(this).Handle);
            // gdi32 does not exist off Windows: a DeleteObject call would throw here.
            handle.Dispose();
            zero.Dispose();
            Assert.True(handle.IsClosed);
        }
    }
}
