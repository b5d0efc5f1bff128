/*
 * Declares managed COM interop views of native connection objects in three families, supervisory,
 * system and user, each called through an IUnknown-based vtable that the runtime binds; none of
 * the methods has a C# body. A derived interface first redeclares, with new and in the same order,
 * every method of the interface it extends, and then adds its own. A member's position therefore
 * decides which native slot a call reaches. Register methods return an int, and the get, set and
 * unregister methods take an int hRef. Outcomes come back through out MxStatus, and quality comes
 * back as a short.
 */
namespace Interop.LmxProxy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a runtime callable wrapper to this type runs QueryInterface with this Guid, so the
    /// Guid must equal the native interface identifier. InterfaceIsIUnknown places the first
    /// declared method right after the three IUnknown slots, with no IDispatch slots in between.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("621B4552-9CDC-440E-BDDC-894536122643")]
    public interface IMxSupervisoryConnection3 : IMxSupervisoryConnection
    {
        /// <summary>
        /// These five new declarations fill the leading slots ahead of this interface's own
        /// methods. The runtime does not lay out inherited ComImport members by itself, so dropping
        /// or reordering them would move SupervisoryGetAttribute3 and the methods after it onto the
        /// wrong native entries. A bool without MarshalAs is marshaled as a VARIANT_BOOL in COM
        /// interop, and setCallback goes out as a null-terminated UTF-16 pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int SupervisoryRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.LPWStr)] string setCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SupervisoryUnregisterReference([In] int hRef);
        /// <summary>
        /// The returned MxValue arrives as an interface pointer. Quality and status are written to
        /// the out arguments in the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MxValue SupervisoryGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SupervisorySetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, out MxStatus pMxStatus);
        /// <summary>
        /// The MxStatus is passed by address, and [In] marks it as input to the callee. callbackId
        /// lets the caller say which earlier request this response answers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);
        /// <summary>
        /// Same inputs and outputs as SupervisoryGetAttribute, plus an out _FILETIME placed between
        /// quality and status. The argument order is fixed by the native signature, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue SupervisoryGetAttribute3([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus);
        /// <summary>
        /// Write counterpart of SupervisoryGetAttribute3. The caller supplies the quality and the
        /// _FILETIME by value together with the MxValue, and gets status back through an out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SupervisorySetAttribute3([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, out MxStatus pMxStatus);
        /// <summary>
        /// Reports an int of supported properties for one handle, with a status beside it. Nothing
        /// is returned through the method result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SupervisoryGetAttributesSupportedProperties([In] int hRef, out int SupportedProperties, out MxStatus pMxStatus);
    }

    /// <summary>
    /// Has no base interface, so its single method occupies the first slot after IUnknown. It must
    /// be reached by its own cast on the connection object, because IMxSupervisoryConnection6
    /// extends IMxSupervisoryConnection3 and not this interface.
    /// </summary>
    [ComImport, Guid("52733B9D-1DF4-440F-9320-CFD511FB88F1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxSupervisoryConnection5
    {
        /// <summary>
        /// Registers from an existing prebound handle rather than from an MxReference. It takes a
        /// callback and an int userData and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SupervisoryRegisterPreboundReference([In] int preboundReferenceHandle, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
    }

    /// <summary>
    /// Repeats all eight members of IMxSupervisoryConnection3 in identical order, so code that
    /// holds either view reaches the same slots for them. SupervisoryRegisterReference2 is then
    /// appended as the ninth method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7F681721-B31D-4A35-A059-D04FA1AA936B")]
    public interface IMxSupervisoryConnection6 : IMxSupervisoryConnection3
    {
        /// <summary>
        /// Declaration order from here down to SupervisoryGetAttributesSupportedProperties must
        /// mirror IMxSupervisoryConnection3 exactly. The compiler accepts any order, so a mismatch
        /// surfaces only at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int SupervisoryRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.LPWStr)] string setCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SupervisoryUnregisterReference([In] int hRef);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MxValue SupervisoryGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SupervisorySetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, out MxStatus pMxStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MxValue SupervisoryGetAttribute3([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SupervisorySetAttribute3([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, out MxStatus pMxStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SupervisoryGetAttributesSupportedProperties([In] int hRef, out int SupportedProperties, out MxStatus pMxStatus);
        /// <summary>
        /// Takes the same four arguments as SupervisoryRegisterReference followed by an IMxCallback
        /// interface pointer, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SupervisoryRegisterReference2([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.LPWStr)] string setCallback, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
    }

    /// <summary>
    /// Root of the system family, with no base interface. Its eight declarations define the slot
    /// order that IMxSystemConnection2 and IMxSystemConnection3 repeat.
    /// </summary>
    [ComImport, Guid("CC49CA45-D8CB-11D3-823B-00104B5F96A7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxSystemConnection
    {
        /// <summary>
        /// The subscribe flag goes across as a VARIANT_BOOL. The int result is this call's return,
        /// converted from the native out-retval argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SystemRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool subscribe);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SystemUnregisterReference([In] int hRef);
        /// <summary>
        /// The status description comes back as a BSTR. The marshaler copies it into a managed
        /// string and frees the native buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue SystemGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// Its signature is identical to SystemGetAttribute, so swapping these two declarations
        /// would still compile. Calls would then silently run the other native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue SystemGetAttributeBlocking([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// Takes an IMxCallback and reports no status through its parameters, unlike
        /// SystemSetAttributeBlocking. A failing HRESULT still surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SystemSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        /// <summary>
        /// Takes only the handle and the value: no callback, no status out, and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SystemSetAttributeGuaranteed([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);
        /// <summary>
        /// Returns an MxValue and writes status and a BSTR description in the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue SystemSetAttributeBlocking([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// The quality is passed by address and marked [In]. The returned BSTR becomes a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SystemGetQualityDescription([In] ref short mxDataQuality);
    }

    /// <summary>
    /// Repeats the eight IMxSystemConnection members in the same order, then appends
    /// SystemSetResponse and SystemSetAttribute2 as the ninth and tenth slots.
    /// </summary>
    [ComImport, Guid("649EF01C-1384-4979-AF39-83A284E8BAFC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxSystemConnection2 : IMxSystemConnection
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int SystemRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool subscribe);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SystemUnregisterReference([In] int hRef);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MxValue SystemGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MxValue SystemGetAttributeBlocking([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SystemSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SystemSetAttributeGuaranteed([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MxValue SystemSetAttributeBlocking([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string SystemGetQualityDescription([In] ref short mxDataQuality);
        /// <summary>
        /// Mirrors SetResponse on the supervisory side. It takes a callbackId and an MxStatus
        /// passed by address as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SystemSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);
        /// <summary>
        /// Same arguments as SystemSetAttribute plus a one-byte msgPriority placed after the
        /// callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SystemSetAttribute2([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] byte msgPriority);
    }

    /// <summary>
    /// Repeats all ten IMxSystemConnection2 members, then adds six methods. Each added method
    /// extends an earlier get or set with _FILETIME timestamps, or queries supported properties.
    /// </summary>
    [ComImport, Guid("95EBDC41-C2F7-48AA-B0A0-B3577E165905"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxSystemConnection3 : IMxSystemConnection2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int SystemRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool subscribe);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SystemUnregisterReference([In] int hRef);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MxValue SystemGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MxValue SystemGetAttributeBlocking([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SystemSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SystemSetAttributeGuaranteed([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MxValue SystemSetAttributeBlocking([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string SystemGetQualityDescription([In] ref short mxDataQuality);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SystemSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SystemSetAttribute2([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] byte msgPriority);
        /// <summary>
        /// Like SystemGetAttribute, but with an out _FILETIME inserted between quality and status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue SystemGetAttribute3([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// The C# default of 0 for msgPriority is compiled into each calling site. Changing it here
        /// has no effect on already built callers, and the native side always receives a byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SystemSetAttribute3([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In] short Quality, [In] _FILETIME Timestamp, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] byte msgPriority = 0);
        /// <summary>
        /// Blocking counterpart of SystemGetAttribute3, with the same parameter list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue SystemGetAttributeBlocking3([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// Adds caller-supplied quality and timestamp to SystemSetAttributeGuaranteed. It takes no
        /// callback and returns no status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SystemSetAttributeGuaranteed3([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp);
        /// <summary>
        /// Takes quality and timestamp in and returns an MxValue. It then writes status,
        /// description, quality and timestamp out, in that order, so all eight arguments must stay
        /// in this sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue SystemSetAttributeBlocking3([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In] short QualityIn, [In] _FILETIME TimestampIn, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription, out short pMxDataQualityOut, out _FILETIME pMxTimeOut);
        /// <summary>
        /// Same shape as SupervisoryGetAttributesSupportedProperties, exposed on the system family.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SystemGetAttributesSupportedProperties([In] int hRef, out int SupportedProperties, out MxStatus pMxStatus);
    }

    /// <summary>
    /// Root of the user family, with no base interface. Its methods carry callbacks and caller
    /// identity rather than status outputs on writes.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CC49CA43-D8CB-11D3-823B-00104B5F96A7")]
    public interface IMxUserConnection
    {
        /// <summary>
        /// Besides the reference and the two flags, it takes an IMxCallback and an int userData,
        /// and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserUnregisterReference([In] int hRef);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// userId and verifier are VBGUID structs passed by address as input. sourceName goes out
        /// as a UTF-16 string. No status is written back through the parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UserGetQualityDescription([In] ref short mxDataQuality);
        /// <summary>
        /// Like SupervisoryRegisterPreboundReference but without the IsReadable flag. It takes a
        /// prebound handle, a callback and userData, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
    }
}
