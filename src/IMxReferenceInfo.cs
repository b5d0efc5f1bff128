/*
 * Declares a single IUnknown-based call that takes a reference count and an input info struct by
 * reference, and fills an output info struct for tag name lookup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.LmxProxy
{
    [ComImport]
    [Guid("89D91C9B-AD6F-43D4-AA1B-4AB18326C7A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxReferenceInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTagNameString([In] int lReferenceCount,
            [In] ref GetTagNameInInfo pGetTagNameInInfo, out GetTagNameOutInfo pGetTagNameOutInfo);
    }
}
