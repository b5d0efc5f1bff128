using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
    /// <summary>
    /// The standard COM IPersist. IPersistStream redeclares GetClassID, so the slot order here is
    /// the one the native vtable starts with.
    /// </summary>
    [ComImport]
    [Guid("0000010C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(out Guid pClassID);
    }

    /// <summary>
    /// First binding interface. IMxBindingService2 restates these two members ahead of its own, so
    /// their order and signatures must stay as they are there.
    /// </summary>
    [ComImport]
    [Guid("D9C8AD42-51D8-47F3-BDC8-D01D24A0817F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxBindingService
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrebindReference([In][MarshalAs(UnmanagedType.LPWStr)] string referenceString, out int preboundRefHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterPreboundReference([In] int preboundRefHandle);
    }

    /// <summary>
    /// Callback object that the caller hands to the register and set calls. No member of it is
    /// called from managed code, so only its identity matters here.
    /// </summary>
    [ComImport]
    [Guid("6EC270D7-3746-488B-9B70-F3E21F6BF267")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxCallback
    {
    }
}
