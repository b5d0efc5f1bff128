/*
 * Declares the managed view of a COM interface, reached through IUnknown, for registering
 * attribute references, reading their values, and writing them. UserRegisterReference and
 * UserRegisterPreboundReference return an int, and the remaining members take an int hRef. Reads
 * return a value along with quality and status, while writes carry user and verifier GUIDs, a
 * source name and a callback. Every inherited member is redeclared with new in the same order
 * because a ComImport interface maps its own declared methods onto vtable slots in declaration
 * order and does not flatten its base's slots; UserSetAttribute5 is the one member this level
 * adds.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
  /// <summary>
  /// The Guid is the identifier QueryInterface is asked for. InterfaceIsIUnknown means the vtable
  /// holds only the three IUnknown slots before the first declared method, with no IDispatch slots,
  /// so reordering, removing or inserting any member below shifts every later slot and makes calls
  /// land on the wrong native method.
  /// </summary>
  [ComImport]
  [Guid("4805D9B8-1BD4-4726-81F8-B70BEEB1D7AE")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IMxUserConnection5 : IMxUserConnection4
  {
    /// <summary>
    /// Both interfaces are passed as COM interface pointers. In COM interop an unannotated bool
    /// marshals as VARIANT_BOOL by default. userData is an int the caller supplies alongside the
    /// callback.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new int UserRegisterReference(
      [MarshalAs(UnmanagedType.Interface), In] MxReference pMxReference,
      [In] bool IsIndirect,
      [In] bool IsReadable,
      [MarshalAs(UnmanagedType.Interface), In] IMxCallback pMxCallback,
      [In] int userData);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserUnregisterReference([In] int hRef);

    /// <summary>
    /// The value is the return, and quality, status and status text arrive through out parameters.
    /// The marshaller turns the native BSTR into a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new MxValue UserGetAttribute(
      [In] int hRef,
      out short pMxDataQuality,
      out MxStatus pMxStatus,
      [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

    /// <summary>
    /// The two GUIDs are passed by ref, so the native side receives pointers to them. sourceName
    /// goes as a null-terminated UTF-16 LPWStr rather than a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserSetAttribute(
      [In] int hRef,
      [MarshalAs(UnmanagedType.Interface), In] MxValue pMxValue,
      [In] ref VBGUID userId,
      [In] ref VBGUID verifier,
      [In] bool userVerified,
      [MarshalAs(UnmanagedType.LPWStr), In] string sourceName,
      [MarshalAs(UnmanagedType.Interface), In] IMxCallback pMxCallback);

    /// <summary>
    /// Although marked In, the quality is passed by ref, so the native side receives a pointer to a
    /// short rather than the value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    new string UserGetQualityDescription([In] ref short mxDataQuality);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new int UserRegisterPreboundReference(
      [In] int preboundReferenceHandle,
      [MarshalAs(UnmanagedType.Interface), In] IMxCallback pMxCallback,
      [In] int userData);

    /// <summary>
    /// MxStatus is passed by reference as a pointer to the struct, paired with an int callbackId.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserSetResponse(
      [In] int callbackId,
      [In] ref MxStatus pMxStatus);

    /// <summary>
    /// arrayIndex is a 16-bit short, so indexes beyond 32767 cannot be expressed through this
    /// signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserSetArrayAttributeByIndex(
      [In] int hRef,
      [In] short arrayIndex,
      [MarshalAs(UnmanagedType.Interface), In] MxValue pMxValue,
      [In] ref VBGUID userId,
      [In] ref VBGUID verifier,
      [In] bool userVerified,
      [MarshalAs(UnmanagedType.LPWStr), In] string sourceName,
      [MarshalAs(UnmanagedType.Interface), In] IMxCallback pMxCallback);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new MxValue UserGetArrayAttributeByIndex(
      [In] int hRef,
      [In] short arrayIndex,
      out short pMxDataQuality,
      out MxStatus pMxStatus,
      [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

    /// <summary>
    /// Unlike UserGetAttribute, the typed getters return nothing. Quality, status and the value all
    /// come back through out parameters, with no MxValue interface object involved.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetInteger(
      [In] int hRef,
      out short DataQuality,
      out MxStatus MxStatus,
      out int plValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetBoolean(
      [In] int hRef,
      out short DataQuality,
      out MxStatus MxStatus,
      out bool pbValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetFloat(
      [In] int hRef,
      out short DataQuality,
      out MxStatus MxStatus,
      out float pfValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetDouble(
      [In] int hRef,
      out short DataQuality,
      out MxStatus MxStatus,
      out double pdValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetQualifiedEnum(
      [In] int hRef,
      out short DataQuality,
      out MxStatus MxStatus,
      out short ordinal);

    /// <summary>
    /// The three string getters share one shape and differ only in the native slot they call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetString(
      [In] int hRef,
      out short DataQuality,
      out MxStatus MxStatus,
      [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetBigString(
      [In] int hRef,
      out short DataQuality,
      out MxStatus MxStatus,
      [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetInternationalizedString(
      [In] int hRef,
      out short DataQuality,
      out MxStatus MxStatus,
      [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

    /// <summary>
    /// The 4 variants add a _FILETIME out parameter between quality and status. The declared order
    /// must match the native parameter order exactly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new MxValue UserGetAttribute4(
      [In] int hRef,
      out short pMxDataQuality,
      out _FILETIME pMxTime,
      out MxStatus pMxStatus,
      [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new MxValue UserGetArrayAttributeByIndex4(
      [In] int hRef,
      [In] short arrayIndex,
      out short pMxDataQuality,
      out _FILETIME pMxTime,
      out MxStatus pMxStatus,
      [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

    /// <summary>
    /// Quality and Timestamp are supplied by the caller here. The _FILETIME struct is passed by
    /// value, not by pointer, while the GUIDs remain by ref.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserSetAttribute4(
      [In] int hRef,
      [MarshalAs(UnmanagedType.Interface), In] MxValue pMxValue,
      [In] short Quality,
      [In] _FILETIME Timestamp,
      [In] ref VBGUID userId,
      [In] ref VBGUID verifier,
      [In] bool userVerified,
      [MarshalAs(UnmanagedType.LPWStr), In] string sourceName,
      [MarshalAs(UnmanagedType.Interface), In] IMxCallback pMxCallback);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserSetArrayAttributeByIndex4(
      [In] int hRef,
      [In] short arrayIndex,
      [MarshalAs(UnmanagedType.Interface), In] MxValue pMxValue,
      [In] short Quality,
      [In] _FILETIME Timestamp,
      [In] ref VBGUID userId,
      [In] ref VBGUID verifier,
      [In] bool userVerified,
      [MarshalAs(UnmanagedType.LPWStr), In] string sourceName,
      [MarshalAs(UnmanagedType.Interface), In] IMxCallback pMxCallback);

    /// <summary>
    /// The supported properties come back as a single int through an out parameter, with status
    /// reported separately.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetAttributesSupportedProperties(
      [In] int hRef,
      out int SupportedProperties,
      out MxStatus pMxStatus);

    /// <summary>
    /// Typed getters in the 4 family insert the timestamp out parameter after quality, the same way
    /// the MxValue-returning 4 variants do.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetInteger4(
      [In] int hRef,
      out short DataQuality,
      out _FILETIME pMxTime,
      out MxStatus MxStatus,
      out int plValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetBoolean4(
      [In] int hRef,
      out short DataQuality,
      out _FILETIME pMxTime,
      out MxStatus MxStatus,
      out bool pbValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetFloat4(
      [In] int hRef,
      out short DataQuality,
      out _FILETIME pMxTime,
      out MxStatus MxStatus,
      out float pfValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetDouble4(
      [In] int hRef,
      out short DataQuality,
      out _FILETIME pMxTime,
      out MxStatus MxStatus,
      out double pdValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetQualifiedEnum4(
      [In] int hRef,
      out short DataQuality,
      out _FILETIME pMxTime,
      out MxStatus MxStatus,
      out short ordinal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetString4(
      [In] int hRef,
      out short DataQuality,
      out _FILETIME pMxTime,
      out MxStatus MxStatus,
      [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetBigString4(
      [In] int hRef,
      out short DataQuality,
      out _FILETIME pMxTime,
      out MxStatus MxStatus,
      [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UserGetInternationalizedString4(
      [In] int hRef,
      out short DataQuality,
      out _FILETIME pMxTime,
      out MxStatus MxStatus,
      [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

    /// <summary>
    /// This member matches UserSetAttribute with one LPWStr, reasonDescription, inserted before the
    /// callback. Declared last, it takes the slot after every inherited member, so any further
    /// members must be added after it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void UserSetAttribute5(
      [In] int hRef,
      [MarshalAs(UnmanagedType.Interface), In] MxValue pMxValue,
      [In] ref VBGUID userId,
      [In] ref VBGUID verifier,
      [In] bool userVerified,
      [MarshalAs(UnmanagedType.LPWStr), In] string sourceName,
      [MarshalAs(UnmanagedType.LPWStr), In] string reasonDescription,
      [MarshalAs(UnmanagedType.Interface), In] IMxCallback pMxCallback);
  }
}
