/*
 * Describes a reference object that persists itself through IPersistStream and can build another
 * MxReference from an MxValue.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.LmxProxy
{
    /// <summary>
    /// Inherited members are not part of a ComImport vtable, so GetClassID through GetSizeMax
    /// repeat the IPersist and IPersistStream methods in their standard order, ahead of the one
    /// added method.
    /// </summary>
    [Guid("30B05B02-D834-11D3-8239-00104B5F96A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IMxReference : IPersistStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Both the MxValue argument and the returned MxReference cross as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxReference GenerateEnumStringsReference([In][MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);
    }
}
