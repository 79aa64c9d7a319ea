/*
 * Wraps a native icon handle so that releasing the wrapper destroys the icon. New instances start
 * with no icon, and the raw value can be read back for interop calls.
 */
namespace ivf_tl_CustomControls
{
    internal sealed class IconHandle : WpfSafeHandle
    {
        [System.Security.SecurityCritical]
        private IconHandle()
            : base(true, CommonHandles.Icon) { }

        [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.MayFail)]
        [System.Security.SecurityCritical]
        protected override bool ReleaseHandle()
        {
            // DestroyIcon's result tells the release machinery whether freeing the native icon
            // succeeded.
            return InteropMethods.DestroyIcon(handle);
        }

        [System.Security.SecurityCritical]
        [System.Security.SecuritySafeCritical]
        internal static IconHandle GetInvalidIcon()
        {
            // The returned wrapper holds no icon yet.
            return new IconHandle();
        }

        [System.Security.SecurityCritical]
        internal nint CriticalGetHandle()
        {
            return this.handle;
        }
    }
}
