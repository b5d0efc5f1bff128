/*
 * Extends a binding interface with IUnknown vtable calls. These turn either a reference string or
 * a reference object into an integer handle, and UnregisterPreboundReference takes that handle
 * back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.LmxProxy
{
    [ComImport]
    [Guid("B69F9918-4393-4F90-8012-D742FEC337BB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxBindingService2 : IMxBindingService
    {
        /// <summary>
        /// The reference goes as a null-terminated UTF-16 pointer, not a BSTR, and the handle comes
        /// back through an out parameter rather than the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrebindReference([In][MarshalAs(UnmanagedType.LPWStr)] string referenceString, out int preboundRefHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterPreboundReference([In] int preboundRefHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrebindReferenceEx([In][MarshalAs(UnmanagedType.Interface)] MxReference pMxReference,
            out int preboundRefHandle);
    }
}
