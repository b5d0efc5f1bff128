/*
 * Declares a callback interface with one method that reports a finished operation by callback id,
 * with a status struct passed by reference and a BSTR description. The suspend and activate
 * methods of IMxScanOnDemand take it as their callback argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.LmxProxy
{
    [ComImport]
    [Guid("CFC6372F-0DA8-4278-A988-F1825C7916A0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxCallback2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OperationComplete([In] int lCallbackId, [In] ref MxStatus pMxStatus,
                [In][MarshalAs(UnmanagedType.BStr)] string pStatusDescription);
    }
}
