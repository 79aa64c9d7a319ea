using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.Security.Permissions;
using System.Security;
using System.Diagnostics.CodeAnalysis;

namespace ivf_tl_CustomControls
{
    /// <summary>
    /// Wraps a native file mapping handle; IsInvalid treats only zero as invalid.
    /// </summary>
    internal sealed class SafeFileMappingHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        /// <SecurityNote>
        ///   Critical - as this code performs an elevation.
        /// </SecurityNote>
        [SecurityCritical]
        public static bool CloseHandleNoThrow(HandleRef handle)
        {
            // Drops the handle from the Kernel handle count before closing it, and the close
            // result is returned rather than thrown.
            HandleCollector.Remove((IntPtr)handle, CommonHandles.Kernel);
            return InteropMethods.IntCloseHandle(handle);
        }

        /// <SecurityNote>
        ///   Critical - calls critical base ctor with critical argument.
        /// </SecurityNote>
        [SecurityCritical]
        internal SafeFileMappingHandle(IntPtr handle)
            : base(false)
        {
            // The base is built with ownsHandle false, so this wrapper never closes the handle it
            // is given.
            this.SetHandle(handle);
        }
        
        /// <SecurityNote>
        ///   Critical - this code performs an elevation, and calls the critical base ctor.
        /// </SecurityNote>   
        [SecurityCritical]    
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        [SecuritySafeCritical]    
        internal SafeFileMappingHandle()
            : base(true)
        {
        }

        /// <SecurityNote>
        ///   Critical - performs an elevation 
        ///   SafeCritical - overrides a base class method that does not have an LDA.    
        /// </SecurityNote>
        public override bool IsInvalid
        {
            // Only IntPtr.Zero counts as invalid here.
            [SecurityCritical,SecuritySafeCritical] get { return this.handle == IntPtr.Zero; }
        }

        /// <SecurityNote>
        ///   Critical - as this code performs an elevation.
        ///   SecuritySafeCritical - overrides a base class method that does not have an LDA.    
        /// </SecurityNote>
        [SecurityCritical,SecuritySafeCritical]
        [SuppressMessage("Microsoft.Usage", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification="This is guaranteed safe as no stack is exposed to the caller.")]
        protected override bool ReleaseHandle()
        {
            // The assert covers only the close call and is reverted in finally, so it never
            // outlives ReleaseHandle.
            new SecurityPermission(SecurityPermissionFlag.UnmanagedCode).Assert(); try {
            return CloseHandleNoThrow(new HandleRef(null, this.handle));
            } finally { SecurityPermission.RevertAssert(); }
        }
    }
}
