/*
 * Declares an IUnknown-based interface for suspending and activating references, registering
 * references in a suspended state, and adjusting per-attribute counts. Suspend and activate take
 * an IMxCallback2 and also return an MxStatus through an out parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.LmxProxy
{
    /// <summary>
    /// IMxScanOnDemand2 repeats these seven methods in exactly this order, so any change to the
    /// order here needs the same change there.
    /// </summary>
    [ComImport]
    [Guid("8A4B2077-6E4F-4135-915A-DD952F95EF25")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxScanOnDemand
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SuspendReference([In] int hRef, [In][MarshalAs(UnmanagedType.Interface)] IMxCallback2 pMxCallback2, out MxStatus pMxStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateReference([In] int hRef, [In][MarshalAs(UnmanagedType.Interface)] IMxCallback2 pMxCallback2, out MxStatus pMxStatus);

        /// <summary>
        /// IsIndirect and IsReadable marshal as four-byte Win32 BOOLs, the interop default for
        /// bool, and setCallback goes as a UTF-16 pointer. The int result is the retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SupervisoryRegisterSuspendedReference([In][MarshalAs(UnmanagedType.Interface)] MxReference pMxReference,
            [In] bool IsIndirect, [In] bool IsReadable, [In][MarshalAs(UnmanagedType.LPWStr)] string setCallback);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SupervisoryUnregisterSuspendedReference([In] int hRef);

        /// <summary>
        /// The object, primitive and attribute ids are 16-bit shorts, so callers must narrow wider
        /// ids before calling. DecrementSODCounts shares this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IncrementSODCounts([In] short objectId, [In] short primitiveId, [In] short attributeId,
            [In][MarshalAs(UnmanagedType.BStr)] string attributeString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DecrementSODCounts([In] short objectId, [In] short primitiveId, [In] short attributeId,
            [In][MarshalAs(UnmanagedType.BStr)] string attributeString);

        /// <summary>
        /// The flag comes back through an out bool, marshaled as a four-byte BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GlobalScanOnDemandEnabled(out bool pGlobalSODEnabled);
    }
}
