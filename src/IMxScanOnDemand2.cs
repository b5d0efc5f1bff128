/*
 * Extends the scan-on-demand interface with a registration call that also takes an IMxCallback.
 * The first seven methods repeat those of IMxScanOnDemand in the same order, because a ComImport
 * vtable holds only the members it declares. Keeping that order puts the new method in the eighth
 * slot, right after the base slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.LmxProxy
{
    [ComImport]
    [Guid("8D2EAA56-8512-486B-8FB0-22B3F518CFF7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxScanOnDemand2 : IMxScanOnDemand
    {
        /// <summary>
        /// Redeclaring these members hides the IMxScanOnDemand ones in C#, so calls through an
        /// IMxScanOnDemand2 reference bind to the slots declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SuspendReference([In] int hRef, [In][MarshalAs(UnmanagedType.Interface)] IMxCallback2 pMxCallback2, out MxStatus pMxStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateReference([In] int hRef, [In][MarshalAs(UnmanagedType.Interface)] IMxCallback2 pMxCallback2, out MxStatus pMxStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int SupervisoryRegisterSuspendedReference([In][MarshalAs(UnmanagedType.Interface)] MxReference pMxReference,
            [In] bool IsIndirect, [In] bool IsReadable, [In][MarshalAs(UnmanagedType.LPWStr)] string setCallback);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SupervisoryUnregisterSuspendedReference([In] int hRef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void IncrementSODCounts([In] short objectId, [In] short primitiveId, [In] short attributeId,
            [In][MarshalAs(UnmanagedType.BStr)] string attributeString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DecrementSODCounts([In] short objectId, [In] short primitiveId, [In] short attributeId,
            [In][MarshalAs(UnmanagedType.BStr)] string attributeString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GlobalScanOnDemandEnabled(out bool pGlobalSODEnabled);

        /// <summary>
        /// Takes the same arguments as SupervisoryRegisterSuspendedReference plus an IMxCallback
        /// interface pointer. The int comes from the retval, and a failing HRESULT is thrown as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SupervisoryRegisterSuspendedReference2([In][MarshalAs(UnmanagedType.Interface)] MxReference pMxReference,
            [In] bool IsIndirect, [In] bool IsReadable, [In][MarshalAs(UnmanagedType.LPWStr)] string setCallback,
            [In][MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
    }
}
