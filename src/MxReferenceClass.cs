/*
 * Declares a COM class whose extern methods the runtime forwards to the native reference object
 * behind IMxReference and MxReference. GetClassID, IsDirty, Load, Save and GetSizeMax have the
 * IPersistStream shape, so a reference can be written to and restored from an IStream.
 * GenerateEnumStringsReference takes a value and returns another reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.LmxProxy
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("6C449378-EE5F-428C-BB95-01AE4573C742")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class MxReferenceClass : IMxReference, MxReference
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int used as a COM BOOL, where nonzero asks the object to clear its
        /// dirty state once saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxReference GenerateEnumStringsReference([In][MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);
    }
}
