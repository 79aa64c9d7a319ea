/*
 * Abstract base for safe handles where zero and -1 are invalid. It registers its collectorId with
 * HandleCollector on construction.
 */
using System.Security;
using Microsoft.Win32.SafeHandles;

namespace ivf_tl_CustomControls;

internal abstract class WpfSafeHandle : SafeHandleZeroOrMinusOneIsInvalid
{
    private readonly int _collectorId;

    [SecurityCritical]
    protected WpfSafeHandle(bool ownsHandle, int collectorId) : base(ownsHandle)
    {
        HandleCollector.Add(collectorId);
        _collectorId = collectorId;
    }

    [SecurityCritical]
    [SecuritySafeCritical]
    protected override void Dispose(bool disposing)
    {
        // On disposal, the id is removed before the base disposal runs, pairing the Add made in
        // the constructor.
        HandleCollector.Remove(_collectorId);
        base.Dispose(disposing);
    }
}
