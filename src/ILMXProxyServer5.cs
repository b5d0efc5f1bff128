/*
 * Declares the managed view of a dual COM interface. The runtime forwards each call to a COM
 * object, and callers reach a method either through the vtable or through IDispatch using the
 * DispId on that method. Every method after Register takes a server handle int as its first
 * argument, and the per-item methods also take an item handle int. Members sit in vtable order, so
 * inserting or reordering them shifts every later slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.LmxProxy
{
    /// <summary>
    /// The members of ILMXProxyServer4 are not put into this vtable by inheriting, so only the
    /// methods declared below, in this order, define the slots.
    /// </summary>
    [ComImport]
    [Guid("ECEFF506-A752-46E3-9E31-0A8E257C9926")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILMXProxyServer5 : ILMXProxyServer4
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT becomes an exception and the int result comes
        /// from the method's retval out parameter. The client name is marshaled as a BSTR.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Register([In][MarshalAs(UnmanagedType.BStr)] string pClientName);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unregister([In] int hLMXServerHandle);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddItem([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItem([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Advise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnAdvise([In] int hLMXServerHandle, [In] int hItem);

        /// <summary>
        /// The value is marshaled as a VARIANT, so the boxed .NET type decides the variant type the
        /// server receives.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In] int hLMXServerHandle, [In] int hItem,
            [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In] int userId);

        /// <summary>
        /// The value comes last here, after the two user ids, whereas in Write userId follows the
        /// value. Because every argument is int or object, swapped arguments still compile.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteSecured([In] int hLMXServerHandle, [In] int hItem,
            [In] int CurrentUserID, [In] int VerifierUserID,
            [In][MarshalAs(UnmanagedType.Struct)] object pItemValue);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AuthenticateUser([In] int hLMXServerHandle,
            [In][MarshalAs(UnmanagedType.BStr)] string VerifyUser, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUserPsw);

        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ArchestrAUserToId([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string UserIdGuid);

        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddItem2([In] int hLMXServerHandle,
            [In][MarshalAs(UnmanagedType.BStr)] string strItemDef, [In][MarshalAs(UnmanagedType.BStr)] string strItemCtxt);

        /// <summary>
        /// Both the value and the timestamp go as VARIANTs, so a DateTime passed as pItemTime
        /// arrives as a date variant.
        /// </summary>
        [DispId(1610940416)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write2([In] int hLMXServerHandle, [In] int hItem,
            [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In][MarshalAs(UnmanagedType.Struct)] object pItemTime, [In] int userId);

        [DispId(1610940417)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteSecured2([In] int hLMXServerHandle, [In] int hItem,
            [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue,
            [In][MarshalAs(UnmanagedType.Struct)] object pItemTime);

        /// <summary>
        /// The MxStatus struct is filled by the callee and copied back to the caller when the call
        /// returns.
        /// </summary>
        [DispId(1610940418)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Suspend([In] int hLMXServerHandle, [In] int hItem, out MxStatus pMxStatus);

        [DispId(1610940419)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In] int hLMXServerHandle, [In] int hItem, out MxStatus pMxStatus);

        [DispId(1610940420)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AdviseSupervisory([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1611005952)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddBufferedItem([In] int hLMXServerHandle,
            [In][MarshalAs(UnmanagedType.BStr)] string strItemDef, [In][MarshalAs(UnmanagedType.BStr)] string strItemCtxt);

        [DispId(1611005953)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBufferedUpdateInterval([In] int hLMXServerHandle, [In] int lUpdateInterval);
    }
}
