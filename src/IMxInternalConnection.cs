/*
 * Exposes one IUnknown-based call. For a reference handle and an object id, it returns a local
 * attribute handle and an int status through two out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.LmxProxy
{
    [ComImport]
    [Guid("74A0D864-4DF5-4C42-841C-4B6265133189")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxInternalConnection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetReferenceResolutionStatus([In] int refHandle, [In] int objectId, 
            out MxAttributeHandle localPart, out int status);
    }
}
