/*
 * Declares an IUnknown-based interface. It registers a reference to get an integer handle, reads
 * and writes a value by that handle, and sends a status for a callback id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.LmxProxy
{
    [ComImport]
    [Guid("221799BB-99A5-4BB6-B690-7F875371B6D6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxSupervisoryConnection
    {
        /// <summary>
        /// The returned int has the type that the hRef parameters below take, and a failing HRESULT
        /// throws instead of returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SupervisoryRegisterReference([In][MarshalAs(UnmanagedType.Interface)] MxReference pMxReference,
            [In] bool IsIndirect, [In] bool IsReadable, [In][MarshalAs(UnmanagedType.LPWStr)] string setCallback);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SupervisoryUnregisterReference([In] int hRef);

        /// <summary>
        /// The value returns as an MxValue interface pointer, while the quality short and the
        /// status struct come back through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue SupervisoryGetAttribute([In] int hRef,
            out short pMxDataQuality, out MxStatus pMxStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SupervisorySetAttribute([In] int hRef, [In][MarshalAs(UnmanagedType.Interface)] MxValue pMxValue,
            out MxStatus pMxStatus);

        /// <summary>
        /// The status struct is passed by reference, so the callee reads the caller's copy in
        /// place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);
    }
}
