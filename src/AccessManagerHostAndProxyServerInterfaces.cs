/*
 * Declares COM interfaces that managed code uses to call into unmanaged objects: two IUnknown-only
 * host interfaces and four dual proxy-server interfaces, each version deriving from the one
 * before. .NET builds a COM vtable only from an interface's own declarations, so every derived
 * interface repeats its base's methods with new, in the same order, before adding its own. Casting
 * a runtime callable wrapper to a later version performs QueryInterface with that Guid and fails
 * if the object does not answer it. None of these types has managed code: the runtime forwards
 * each call to the COM object and turns a failing HRESULT into an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
    /// <summary>
    /// The Guid is the IID the runtime passes to QueryInterface, so it must match the unmanaged
    /// definition exactly. InterfaceIsIUnknown means callers reach methods only through the vtable
    /// and never through IDispatch, so declaration order alone fixes each slot position after
    /// IUnknown's three.
    /// </summary>
    [Guid("EB84CFA8-9CF3-49CB-AFC8-5EFE8D664C81")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAccessManagerHost3 : IAccessManagerHost2
    {
        /// <summary>
        /// InternalCall marks a member with no managed body; on a ComImport interface the runtime
        /// dispatches it to the COM object. Each member keeps its slot only by staying in this
        /// position, so inserting or reordering declarations shifts every later slot and calls land
        /// on the wrong unmanaged method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void InitializeAnonymous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetEngineId(out int engineId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessOutputs();

        /// <summary>
        /// Both out values are written by the unmanaged side. Without PreserveSig the signature
        /// maps to an HRESULT-returning method, and a failing HRESULT is raised as an exception
        /// instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessInput(out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessMiscellaneous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessMessages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessDataChange([In] int lMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessInputEx([In] int lMode, out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessOutputsEx([In] int lMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SwapDataBuffers();
    }

    /// <summary>
    /// Repeats the ten members declared in IAccessManagerHost3 in the same order so they keep their
    /// slots, then adds one method at the end. An object that exposes only the older interface
    /// fails the cast to this one.
    /// </summary>
    [Guid("964EBB72-56D3-48C7-BB75-17646B4D4950")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAccessManagerHost4 : IAccessManagerHost3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void InitializeAnonymous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetEngineId(out int engineId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessOutputs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessInput(out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessMiscellaneous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessMessages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessDataChange([In] int lMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessInputEx([In] int lMode, out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ProcessOutputsEx([In] int lMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SwapDataBuffers();

        /// <summary>
        /// This is the only member this version adds, so it takes the slot after SwapDataBuffers.
        /// Placing any declaration above it would move it off the slot the object exposes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShutdownMxConsumer();
    }

    /// <summary>
    /// FDual with FDispatchable means the interface can be called through its vtable or through
    /// IDispatch by DispId. Managed callers bound to this type use the vtable, so both the
    /// declaration order and the DispIds have to match the type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("CCE67FB7-EAFD-4367-9212-617043BF126D")]
    [ComImport]
    public interface ILMXProxyServer
    {
        /// <summary>
        /// Returns the int the unmanaged method hands back as its final retval parameter. The BStr
        /// marshaling allocates a COM string for the call and frees it afterwards.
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
        /// UnmanagedType.Struct marshals the object as a VARIANT, so the value's runtime type
        /// decides what the server receives. For example, a boxed int becomes VT_I4 and a string
        /// becomes VT_BSTR.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In] int userId);

        /// <summary>
        /// Unlike Write, this method takes the two user ids before the value. Because all of them
        /// are ints, swapping the handle or id arguments still compiles, so callers must follow
        /// this parameter order exactly.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteSecured([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AuthenticateUser([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUser, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUserPsw);
    }

    /// <summary>
    /// Redeclares all nine ILMXProxyServer members in the same order and with their original
    /// DispIds, then appends ArchestrAUserToId. Keeping each repeated DispId unchanged lets
    /// late-bound callers reach the same method on any version.
    /// </summary>
    [Guid("020A8A87-69C5-497F-A893-B629E669FBFF")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ILMXProxyServer2 : ILMXProxyServer
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int Register([In][MarshalAs(UnmanagedType.BStr)] string pClientName);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Unregister([In] int hLMXServerHandle);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddItem([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveItem([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Advise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnAdvise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Write([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In] int userId);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void WriteSecured([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AuthenticateUser([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUser, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUserPsw);

        /// <summary>
        /// The added member's DispId comes from a different block than the nine inherited ones.
        /// Each later version below starts its own members in another block in the same way.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ArchestrAUserToId([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string UserIdGuid);
    }

    /// <summary>
    /// Adds only AddItem2, placed after the ten members of ILMXProxyServer2, which are again
    /// repeated in order.
    /// </summary>
    [Guid("57D006B6-F25E-4654-A81E-BCBAFD60FE59")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface ILMXProxyServer3 : ILMXProxyServer2
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int Register([In][MarshalAs(UnmanagedType.BStr)] string pClientName);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Unregister([In] int hLMXServerHandle);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddItem([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveItem([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Advise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnAdvise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Write([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In] int userId);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void WriteSecured([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AuthenticateUser([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUser, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUserPsw);

        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int ArchestrAUserToId([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string UserIdGuid);

        /// <summary>
        /// Takes one more BStr than AddItem. Like AddItem, it returns an int produced by the
        /// server, and it uses the DispId block opened by this interface version.
        /// </summary>
        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddItem2([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef, [In][MarshalAs(UnmanagedType.BStr)] string strItemCtxt);
    }

    /// <summary>
    /// Repeats the eleven members of ILMXProxyServer3 and adds five more: two write variants with a
    /// time argument, Suspend, Activate and AdviseSupervisory. Their DispIds rise by one from
    /// 1610940416.
    /// </summary>
    [Guid("9DC0D5C1-9371-4E84-86F8-7091D316A66C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ILMXProxyServer4 : ILMXProxyServer3
    {
        /// <summary>
        /// Here MethodImpl comes before DispId. Attribute order has no effect on marshaling or on
        /// the slot, which depends only on the member's position in the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        new int Register([In][MarshalAs(UnmanagedType.BStr)] string pClientName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        new void Unregister([In] int hLMXServerHandle);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddItem([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveItem([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Advise([In] int hLMXServerHandle, [In] int hItem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        new void UnAdvise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Write([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In] int userId);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void WriteSecured([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AuthenticateUser([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUser, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUserPsw);

        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int ArchestrAUserToId([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string UserIdGuid);

        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int AddItem2([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef, [In][MarshalAs(UnmanagedType.BStr)] string strItemCtxt);

        /// <summary>
        /// pItemTime is marshaled as a VARIANT like pItemValue, so a boxed DateTime reaches the
        /// server as VT_DATE. The parameter order differs from WriteSecured2, where the user ids
        /// come before both VARIANTs and no userId follows them.
        /// </summary>
        [DispId(1610940416)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write2([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In][MarshalAs(UnmanagedType.Struct)] object pItemTime, [In] int userId);

        [DispId(1610940417)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteSecured2([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In][MarshalAs(UnmanagedType.Struct)] object pItemTime);

        /// <summary>
        /// MxStatus is filled by the server through an out parameter, so the caller's variable
        /// needs no initialization before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940418)]
        void Suspend([In] int hLMXServerHandle, [In] int hItem, out MxStatus pMxStatus);

        [DispId(1610940419)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In] int hLMXServerHandle, [In] int hItem, out MxStatus pMxStatus);

        /// <summary>
        /// This is the last slot of the interface and takes the same two int arguments as Advise.
        /// Any member added to this interface would have to follow it to leave the existing slots
        /// in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940420)]
        void AdviseSupervisory([In] int hLMXServerHandle, [In] int hItem);
    }
}
