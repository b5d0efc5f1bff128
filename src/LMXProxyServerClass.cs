/*
 * Declares the managed face of the native proxy server as a COM-imported class whose members have
 * no managed bodies. Every call goes to the same native object, whether it is made through the
 * class, its default interface ILMXProxyServer5 or one of the four earlier interfaces. A client
 * calls Register first to get an int, then passes that int to every other member. AddItem,
 * AddItem2 and AddBufferedItem return a second int, which the per-item members take as hItem. The
 * four extern events carry callbacks from the two source interfaces listed in ComSourceInterfaces.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
    /// <summary>
    /// Runtime-callable wrapper for the proxy server. ILMXProxyServer5 is the default interface and
    /// gets the public members; the earlier versions redeclare the same members with the same
    /// DispIds, so each is implemented explicitly per interface, and every one forwards to the
    /// same native object. The events are joined to the connection points of the two source
    /// interfaces by the providers that ComEventInterface names.
    /// </summary>
    [ComImport]
    [Guid("EA5688D6-9BE0-4D86-9295-3B612E6C3207")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_ILMXProxyServerEvents), typeof(_ILMXProxyServerEvents2))]
    public class LMXProxyServerClass : ILMXProxyServer5, LMXProxyServer, ILMXProxyServer, ILMXProxyServer2, ILMXProxyServer3, ILMXProxyServer4, _ILMXProxyServerEvents_Event, _ILMXProxyServerEvents2_Event
    {
        // ILMXProxyServer5

        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Register([In][MarshalAs(UnmanagedType.BStr)] string pClientName);

        /// <summary>
        /// Like every member here, this is extern with InternalCall and has no IL body, so the
        /// runtime's COM interop must carry the call to the native object. It takes the int that
        /// Register returned. The tests call it with no prior cleanup of items, so nothing in this
        /// declaration asks the caller to remove items first.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unregister([In] int hLMXServerHandle);

        /// <summary>
        /// The item definition crosses as a BSTR. The int returned is the value that RemoveItem,
        /// Advise, UnAdvise, the writes, Suspend and Activate later take as hItem, as the tests
        /// pass it on.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddItem([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef);

        /// <summary>
        /// Takes both handles, the registration's and the item's, as every per-item member of this
        /// class does. An item handle is always paired with the registration handle it was added
        /// under.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItem([In] int hLMXServerHandle, [In] int hItem);

        /// <summary>
        /// Advise and UnAdvise take the same pair of handles. OnDataChange is the event whose
        /// handler receives an item handle with a value, quality and time, so data for an item is
        /// delivered through the event and not through a return value here.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Advise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnAdvise([In] int hLMXServerHandle, [In] int hItem);

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. pItemValue may
        /// therefore be any type that a VARIANT can hold: the tests pass int, double and bool.
        /// userId goes as a plain int.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In] int userId);

        /// <summary>
        /// The parameter order differs from Write: the two user ids come before the value, and
        /// there is no trailing userId. Arguments are matched by position, so a caller that copies
        /// Write's order will send ids where the value belongs.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteSecured([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue);

        /// <summary>
        /// Both strings go as BSTRs. In the tests, the int result is what is passed to WriteSecured
        /// as CurrentUserID.
        /// </summary>
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AuthenticateUser([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUser, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUserPsw);

        /// <summary>
        /// This DispId starts a new range above the nine members that share the 1610743808 series.
        /// ArchestrAUserToId is the one member that ILMXProxyServer2 adds, which is why the
        /// ILMXProxyServer block below does not include it.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ArchestrAUserToId([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string UserIdGuid);

        /// <summary>
        /// It is AddItem with a second BSTR, strItemCtxt. It first appears in ILMXProxyServer3 and
        /// has a DispId range of its own.
        /// </summary>
        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddItem2([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef, [In][MarshalAs(UnmanagedType.BStr)] string strItemCtxt);

        /// <summary>
        /// It is Write with pItemTime, also a VARIANT, placed between the value and userId. Write2
        /// through AdviseSupervisory share the 1610940416 series and first appear in
        /// ILMXProxyServer4.
        /// </summary>
        [DispId(1610940416)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Write2([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In][MarshalAs(UnmanagedType.Struct)] object pItemTime, [In] int userId);

        /// <summary>
        /// Keeps WriteSecured's order and appends pItemTime last. In Write2 the time comes before
        /// userId instead, so the two timed writes do not place the time in the same position.
        /// </summary>
        [DispId(1610940417)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteSecured2([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In][MarshalAs(UnmanagedType.Struct)] object pItemTime);

        /// <summary>
        /// The status comes back through an out MxStatus while the method returns void. A caller
        /// must provide a variable for it, as the tests do with out var.
        /// </summary>
        [DispId(1610940418)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Suspend([In] int hLMXServerHandle, [In] int hItem, out MxStatus pMxStatus);

        /// <summary>
        /// Mirrors Suspend with the same two handles and the same out status.
        /// </summary>
        [DispId(1610940419)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In] int hLMXServerHandle, [In] int hItem, out MxStatus pMxStatus);

        [DispId(1610940420)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseSupervisory([In] int hLMXServerHandle, [In] int hItem);

        /// <summary>
        /// AddBufferedItem and SetBufferedUpdateInterval are declared only on ILMXProxyServer5, so
        /// neither has an explicit form below. Like AddItem2, AddBufferedItem takes a definition
        /// and a context as BSTRs and returns an int. The tests pass that int to Advise as the item
        /// handle.
        /// </summary>
        [DispId(1611005952)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddBufferedItem([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef, [In][MarshalAs(UnmanagedType.BStr)] string strItemCtxt);

        /// <summary>
        /// Takes the registration handle and an interval, but no item handle.
        /// </summary>
        [DispId(1611005953)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBufferedUpdateInterval([In] int hLMXServerHandle, [In] int lUpdateInterval);

        // ILMXProxyServer: the members that ILMXProxyServer5 redeclares, implemented per interface

        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer.Register([In][MarshalAs(UnmanagedType.BStr)] string pClientName);

        /// <summary>
        /// Each explicit member here keeps the DispId of the public member with the same name, so
        /// the declarations of one member agree across all five interfaces. A DispId edited in one
        /// place should be edited in every block.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer.Unregister([In] int hLMXServerHandle);

        /// <summary>
        /// An explicit implementation can be reached only through a reference typed as
        /// ILMXProxyServer, never through an LMXProxyServerClass reference. Removing a block would
        /// leave that interface's members without an implementation, and the class would not
        /// compile.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer.AddItem([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer.RemoveItem([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer.Advise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer.UnAdvise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer.Write([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In] int userId);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer.WriteSecured([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue);

        /// <summary>
        /// This block stops at AuthenticateUser. ILMXProxyServer carries only the nine members of
        /// the 1610743808 series.
        /// </summary>
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer.AuthenticateUser([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUser, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUserPsw);

        // ILMXProxyServer2: the members that ILMXProxyServer5 redeclares, implemented per interface

        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer2.Register([In][MarshalAs(UnmanagedType.BStr)] string pClientName);

        /// <summary>
        /// ILMXProxyServer2 repeats the nine members of ILMXProxyServer and adds ArchestrAUserToId,
        /// the last member of this block.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer2.Unregister([In] int hLMXServerHandle);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer2.AddItem([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer2.RemoveItem([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer2.Advise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer2.UnAdvise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer2.Write([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In] int userId);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer2.WriteSecured([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer2.AuthenticateUser([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUser, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUserPsw);

        /// <summary>
        /// The one member that sets this block apart from the ILMXProxyServer block above.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer2.ArchestrAUserToId([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string UserIdGuid);

        // ILMXProxyServer3: the members that ILMXProxyServer5 redeclares, implemented per interface

        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer3.Register([In][MarshalAs(UnmanagedType.BStr)] string pClientName);

        /// <summary>
        /// ILMXProxyServer3 holds the ten members of ILMXProxyServer2 plus AddItem2.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer3.Unregister([In] int hLMXServerHandle);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer3.AddItem([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer3.RemoveItem([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer3.Advise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer3.UnAdvise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer3.Write([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In] int userId);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer3.WriteSecured([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer3.AuthenticateUser([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUser, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUserPsw);

        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer3.ArchestrAUserToId([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string UserIdGuid);

        /// <summary>
        /// The one member that sets this block apart from the ILMXProxyServer2 block.
        /// </summary>
        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer3.AddItem2([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef, [In][MarshalAs(UnmanagedType.BStr)] string strItemCtxt);

        // ILMXProxyServer4: the members that ILMXProxyServer5 redeclares, implemented per interface

        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer4.Register([In][MarshalAs(UnmanagedType.BStr)] string pClientName);

        /// <summary>
        /// ILMXProxyServer4 adds Write2, WriteSecured2, Suspend, Activate and AdviseSupervisory.
        /// That leaves only the two buffering members to ILMXProxyServer5.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.Unregister([In] int hLMXServerHandle);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer4.AddItem([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.RemoveItem([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.Advise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.UnAdvise([In] int hLMXServerHandle, [In] int hItem);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.Write([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In] int userId);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.WriteSecured([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer4.AuthenticateUser([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUser, [In][MarshalAs(UnmanagedType.BStr)] string VerifyUserPsw);

        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer4.ArchestrAUserToId([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string UserIdGuid);

        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILMXProxyServer4.AddItem2([In] int hLMXServerHandle, [In][MarshalAs(UnmanagedType.BStr)] string strItemDef, [In][MarshalAs(UnmanagedType.BStr)] string strItemCtxt);

        [DispId(1610940416)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.Write2([In] int hLMXServerHandle, [In] int hItem, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In][MarshalAs(UnmanagedType.Struct)] object pItemTime, [In] int userId);

        [DispId(1610940417)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.WriteSecured2([In] int hLMXServerHandle, [In] int hItem, [In] int CurrentUserID, [In] int VerifierUserID, [In][MarshalAs(UnmanagedType.Struct)] object pItemValue, [In][MarshalAs(UnmanagedType.Struct)] object pItemTime);

        /// <summary>
        /// The out modifier has to match the interface's declaration exactly, or this member would
        /// not count as implementing ILMXProxyServer4.Suspend.
        /// </summary>
        [DispId(1610940418)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.Suspend([In] int hLMXServerHandle, [In] int hItem, out MxStatus pMxStatus);

        [DispId(1610940419)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.Activate([In] int hLMXServerHandle, [In] int hItem, out MxStatus pMxStatus);

        [DispId(1610940420)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILMXProxyServer4.AdviseSupervisory([In] int hLMXServerHandle, [In] int hItem);

        // Events of the two source interfaces

        public virtual extern event _ILMXProxyServerEvents_OnDataChangeEventHandler OnDataChange;

        /// <summary>
        /// OnDataChange, OnWriteComplete and OperationComplete belong to the first source
        /// interface, as the _ILMXProxyServerEvents_ prefix of their handler types shows. Being
        /// extern, they have no backing delegate field in this class.
        /// </summary>
        public virtual extern event _ILMXProxyServerEvents_OnWriteCompleteEventHandler OnWriteComplete;

        /// <summary>
        /// The tests write handlers for this event and for OnWriteComplete with the same
        /// parameters: item handle, status and a status array by ref. A lambda therefore fits
        /// either event, and the compiler will not catch a subscription to the wrong one.
        /// </summary>
        public virtual extern event _ILMXProxyServerEvents_OperationCompleteEventHandler OperationComplete;

        /// <summary>
        /// This is the only event of the second source interface. Its handler, as the tests use it,
        /// receives a data type and arrays of values, times and qualities in one call.
        /// </summary>
        public virtual extern event _ILMXProxyServerEvents2_OnBufferedDataChangeEventHandler OnBufferedDataChange;
    }
}
