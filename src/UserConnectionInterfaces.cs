/*
 * Declares three versions of a COM connection interface so managed code can call an unmanaged
 * server through its vtable. Each interface extends the previous one. IMxUserConnection3 and
 * IMxUserConnection4 repeat every member of their base in the same order and then add new ones,
 * because the runtime maps a ComImport interface's own declared members to vtable slots in
 * declaration order and does not carry inherited members into those slots. Callers get an int
 * handle from a register method, pass it as hRef to the read and write members, and hand it to
 * UserUnregisterReference at the end. No method sets PreserveSig, so a failing HRESULT becomes an
 * exception, and an int or MxValue return value is the native out-retval parameter.
 */
namespace Interop.LmxProxy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Version 2 of the connection. When a COM object is cast to this type, its GUID is the IID the
    /// runtime passes to QueryInterface, so the cast throws InvalidCastException if the object
    /// lacks the interface. InterfaceIsIUnknown places these slots right after the three IUnknown
    /// methods, with no IDispatch entries.
    /// </summary>
    [ComImport, Guid("4863541B-B371-4AA2-9378-5347E5D36000"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxUserConnection2 : IMxUserConnection
    {
        /// <summary>
        /// The new handle comes back through the hidden retval slot. A failing HRESULT throws
        /// instead of returning a value. The two bool flags are marshaled as VARIANT_BOOL, the COM
        /// interop default, and userData travels with the callback pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
        /// <summary>
        /// Takes by value a handle produced by UserRegisterReference or
        /// UserRegisterPreboundReference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserUnregisterReference([In] int hRef);
        /// <summary>
        /// Returns the value as an MxValue interface and fills quality, status and description as
        /// out parameters. The description arrives as a BSTR, which the marshaler converts to a
        /// string and frees, so callers never free it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// userId and verifier are passed by pointer as VBGUID structures, and sourceName as a
        /// null-terminated UTF-16 string. Nothing is returned, so a failing HRESULT, raised as an
        /// exception, is the only error this call reports directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        /// <summary>
        /// ref passes a pointer to the short quality code, and [In] marks it as input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UserGetQualityDescription([In] ref short mxDataQuality);
        /// <summary>
        /// Registers from an existing int handle instead of an MxReference object. The returned int
        /// is the handle used afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
        /// <summary>
        /// The status goes by pointer. [In] tells the marshaler not to copy it back if the
        /// structure has to be converted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);
        /// <summary>
        /// Uses the same parameter order as UserSetAttribute, with a 16-bit arrayIndex inserted
        /// after the handle, so the largest index that can be expressed is 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        /// <summary>
        /// Mirrors UserGetAttribute, with the short arrayIndex after the handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
    }

    /// <summary>
    /// Version 3 adds typed getters. Its first nine members repeat IMxUserConnection2 in the same
    /// order so they land in the same slots. Inserting, removing or reordering any of them shifts
    /// every later slot and sends calls to the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F0411F6A-F8C5-49D3-8359-302DC4B9A9F8")]
    public interface IMxUserConnection3 : IMxUserConnection2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserUnregisterReference([In] int hRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UserGetQualityDescription([In] ref short mxDataQuality);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// The typed getters begin here, after the repeated block. Each returns void and delivers
        /// quality, status and then the value through out parameters, so the caller gets a
        /// primitive instead of an MxValue interface. The integer arrives as 32 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetInteger([In] int hRef, out short DataQuality, out MxStatus MxStatus, out int plValue);
        /// <summary>
        /// The bool out value is marshaled as VARIANT_BOOL, and any nonzero value becomes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetBoolean([In] int hRef, out short DataQuality, out MxStatus MxStatus, out bool pbValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetFloat([In] int hRef, out short DataQuality, out MxStatus MxStatus, out float pfValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetDouble([In] int hRef, out short DataQuality, out MxStatus MxStatus, out double pdValue);
        /// <summary>
        /// The enumeration comes back only as a 16-bit ordinal, not as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetQualifiedEnum([In] int hRef, out short DataQuality, out MxStatus MxStatus, out short ordinal);
        /// <summary>
        /// The three string getters have the same shape. Each value arrives as a BSTR that the
        /// marshaler converts to a string and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetBigString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetInternationalizedString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
    }

    /// <summary>
    /// Version 4 adds timestamped reads and writes and a properties query. All 17 members of
    /// IMxUserConnection3 are repeated first in their original order, so the new slots start only
    /// after them.
    /// </summary>
    [ComImport, Guid("232A5C28-A9A9-48F7-A256-94018F6F8F49"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxUserConnection4 : IMxUserConnection3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserUnregisterReference([In] int hRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UserGetQualityDescription([In] ref short mxDataQuality);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// The repeated version 3 typed getters keep their original order and close the inherited
        /// block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetInteger([In] int hRef, out short DataQuality, out MxStatus MxStatus, out int plValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetBoolean([In] int hRef, out short DataQuality, out MxStatus MxStatus, out bool pbValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetFloat([In] int hRef, out short DataQuality, out MxStatus MxStatus, out float pfValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetDouble([In] int hRef, out short DataQuality, out MxStatus MxStatus, out double pdValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetQualifiedEnum([In] int hRef, out short DataQuality, out MxStatus MxStatus, out short ordinal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetBigString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetInternationalizedString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        /// <summary>
        /// Same as UserGetAttribute with a _FILETIME out parameter between quality and status.
        /// Native parameters are matched by position, so this order must match exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetAttribute4([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// Array element form of UserGetAttribute4, with arrayIndex after the handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetArrayAttributeByIndex4([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// This write also supplies quality and timestamp. The _FILETIME goes by value, while
        /// userId and verifier go by pointer through ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetAttribute4([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        /// <summary>
        /// Array element form of UserSetAttribute4, with arrayIndex placed before the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserSetArrayAttributeByIndex4([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        /// <summary>
        /// The properties come back as an out int followed by status. The method returns void, so
        /// that int is an ordinary out parameter and not the retval slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetAttributesSupportedProperties([In] int hRef, out int SupportedProperties, out MxStatus pMxStatus);
        /// <summary>
        /// The timestamped typed getters each match their version 3 counterpart, with a _FILETIME
        /// out inserted after DataQuality. The earlier getters keep their slots, so both forms can
        /// be called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetInteger4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out int plValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetBoolean4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out bool pbValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetFloat4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out float pfValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetDouble4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out double pdValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetQualifiedEnum4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out short ordinal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetBigString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UserGetInternationalizedString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
    }
}
