/*
 * Exposes the MxHandle property through its raw get and set accessors as separate methods, each in
 * its own slot. The setter takes the struct by reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.LmxProxy
{
    [ComImport]
    [Guid("90BEFDF6-C111-4366-A27A-8A88DC87A095")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxReferenceInternals
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        MxHandle get_MxHandle();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_MxHandle([In] ref MxHandle pVal);
    }
}
