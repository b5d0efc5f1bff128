/*
 * Exposes a COM connection object to managed code. Constructing MxConnectionClass makes the
 * runtime create the registered COM class, and every member is an extern stub that the runtime
 * forwards to that object through COM interop, with no managed logic in between. The members fall
 * into supervisory, user, system and binding groups. Each read, write and unregister call names
 * its target by an int handle; the register methods return an int, and the prebind methods hand
 * one out through an out parameter. Later-numbered interfaces repeat earlier members as explicit
 * implementations and add variants that carry a _FILETIME timestamp, a caller-chosen quality,
 * reason text or a priority byte. No member preserves the native signature, so a failing HRESULT
 * from the COM object surfaces as an exception instead of a return code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
    /// <summary>
    /// Makes the class a runtime callable wrapper for the COM class whose CLSID is the GUID below.
    /// Calling new creates that COM object, and it throws a COMException when nothing is registered
    /// under the CLSID. ClassInterfaceType.None means no class interface is generated, so COM sees
    /// the object only through the interfaces listed. Marshal.ReleaseComObject can drop the
    /// wrapper's reference early. Once its count reaches zero, any further call on this instance
    /// throws instead of reaching the COM object.
    /// </summary>
    [ComImport]
    [Guid("F2B877E7-1DBE-11D3-80AD-00104B5F96A7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MxConnectionClass : IMxSupervisoryConnection, MxConnection, IMxSupervisoryConnection3, IMxUserConnection, IMxUserConnection2, IMxUserConnection3, IMxUserConnection4, IMxUserConnection5, IMxUserConnection6, IMxSystemConnection, IMxSystemConnection2, IMxSystemConnection3, IMxBindingService, IMxBindingService2
    {
        // Supervisory connection

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SupervisoryRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.LPWStr)] string setCallback);

        /// <summary>
        /// The handle crosses as a plain 32-bit int with no managed check, so a zero or
        /// already-released handle reaches the COM side unchanged. If that side rejects it, the
        /// failure comes back as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SupervisoryUnregisterReference([In] int hRef);

        /// <summary>
        /// The value comes back as an MxValue interface pointer that the runtime wraps, and a null
        /// pointer from the COM side arrives as null. Quality arrives as a raw short and status as
        /// an MxStatus struct, both filled in by the callee through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue SupervisoryGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus);

        /// <summary>
        /// No value is returned, so the out MxStatus is the only result this call hands back. If
        /// the COM method fails outright, callers get an exception instead and should not read that
        /// status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SupervisorySetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, out MxStatus pMxStatus);

        /// <summary>
        /// MxStatus travels by pointer with [In] direction. C# requires an assignable variable
        /// here, so a callee-built status must first be stored in a local before it can be passed.
        /// callbackId crosses unchanged as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);

        /// <summary>
        /// This is an explicit implementation: only calls made through an IMxSupervisoryConnection3
        /// reference land here, while calls on the class type use the public virtual member with
        /// the identical signature. setCallback is marshaled as a null-terminated UTF-16 pointer,
        /// and a null string becomes a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxSupervisoryConnection3.SupervisoryRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.LPWStr)] string setCallback);

        /// <summary>
        /// Reached only through an IMxSupervisoryConnection3 reference; behaves as the public
        /// unregister stub, passing the handle as a bare int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSupervisoryConnection3.SupervisoryUnregisterReference([In] int hRef);

        /// <summary>
        /// This getter dispatches through the IMxSupervisoryConnection3 interface pointer rather
        /// than the default one. Its outputs keep the same order as the public getter: value
        /// returned, then quality and status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxSupervisoryConnection3.SupervisoryGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus);

        /// <summary>
        /// Goes through IMxSupervisoryConnection3; as with the public setter, status is the only
        /// output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSupervisoryConnection3.SupervisorySetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, out MxStatus pMxStatus);

        /// <summary>
        /// The [In] by-reference MxStatus rule of SetResponse applies here too; this entry point
        /// exists so the interface-typed call compiles and dispatches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSupervisoryConnection3.SetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);

        /// <summary>
        /// Same inputs as SupervisoryGetAttribute, but an out _FILETIME sits between quality and
        /// status. Because out arguments are positional, code switching from the plain getter must
        /// insert the timestamp variable in exactly that slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue SupervisoryGetAttribute3([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus);

        /// <summary>
        /// Unlike SupervisorySetAttribute, the caller supplies quality as a short and a timestamp
        /// as a _FILETIME. Both are copied into the call by value, so later changes to the caller's
        /// variables do not affect this write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SupervisorySetAttribute3([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, out MxStatus pMxStatus);

        /// <summary>
        /// SupportedProperties comes back as a raw 32-bit int, and this stub does no decoding, so
        /// callers interpret the number themselves. Status is reported separately in the out
        /// MxStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SupervisoryGetAttributesSupportedProperties([In] int hRef, out int SupportedProperties, out MxStatus pMxStatus);

        // User connection

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// This is the user group's own unregister, separate from the supervisory and system
        /// versions. The handle again crosses as an unchecked int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserUnregisterReference([In] int hRef);

        /// <summary>
        /// Besides quality and status, a description comes back as a BSTR. The marshaler copies it
        /// into a managed string and frees the native buffer, so the caller owns no native memory.
        /// A null BSTR arrives as a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Unlike the supervisory setter, no status comes back; the extra object handed over is an
        /// IMxCallback interface pointer, for which a managed implementation is exposed to COM
        /// through a callable wrapper. userId and verifier are VBGUID structs passed by pointer
        /// with [In] direction. userVerified uses COM's default VARIANT_BOOL marshaling for bool,
        /// and sourceName is a UTF-16 pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// The quality code is taken by reference, so callers pass a variable (for instance the
        /// short filled by UserGetAttribute), not a literal such as 192. The text returns as a BSTR
        /// converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UserGetQualityDescription([In] ref short mxDataQuality);

        /// <summary>
        /// Registers from an int instead of an MxReference. That int has the same type as the one
        /// PrebindReference and PrebindReferenceEx hand out, and the result is an int like the
        /// other register calls. userData is a 32-bit value passed through untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// From here, the IMxUserConnection2 members repeat the public user signatures as explicit
        /// implementations. Calls through an IMxUserConnection2 reference dispatch via that
        /// interface pointer, and calls on the class use the public virtual members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxUserConnection2.UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// IMxUserConnection2 path for unregistering; the int handle is forwarded without a managed
        /// check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection2.UserUnregisterReference([In] int hRef);

        /// <summary>
        /// The IMxUserConnection2 getter uses the same BSTR description handling as the public one,
        /// so the caller again receives a managed string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection2.UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// The two VBGUID arguments must be variables because they are passed by reference, even
        /// though [In] marks them as input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection2.UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// The IMxUserConnection2 quality lookup also needs an assignable short, since the
        /// parameter is by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IMxUserConnection2.UserGetQualityDescription([In] ref short mxDataQuality);

        /// <summary>
        /// Prebound registration through IMxUserConnection2; the returned int is a handle of the
        /// same type that the getters and setters take as hRef.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxUserConnection2.UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// Mirrors SetResponse for the user group, taking an [In] by-reference MxStatus plus a
        /// 32-bit callbackId. It is public here and re-implemented explicitly for each later user
        /// interface below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);

        /// <summary>
        /// arrayIndex is a 16-bit short, so only -32768 to 32767 can be expressed. An int index
        /// above that range needs a cast that wraps; for example, (short)40000 becomes -25536. The
        /// remaining arguments follow UserSetAttribute in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserSetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Reads one element chosen by the same short index. Outputs keep UserGetAttribute's order:
        /// quality, then status, then the BSTR description.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue UserGetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// The IMxUserConnection3 members begin here, again as explicit implementations. They
        /// repeat the earlier user signatures and add the typed getters that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxUserConnection3.UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// IMxUserConnection3 route for releasing a handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection3.UserUnregisterReference([In] int hRef);

        /// <summary>
        /// The returned MxValue is a runtime-wrapped COM object; a null interface pointer arrives
        /// as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection3.UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// The IMxCallback argument may be a managed object. The runtime hands COM a callable
        /// wrapper for it, which keeps the managed object reachable while COM holds a reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection3.UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Needs a short variable, not a constant, because the argument is by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IMxUserConnection3.UserGetQualityDescription([In] ref short mxDataQuality);

        /// <summary>
        /// Dispatches prebound registration through IMxUserConnection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxUserConnection3.UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// Explicit copy of UserSetResponse for IMxUserConnection3 references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection3.UserSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);

        /// <summary>
        /// Has the same 16-bit index limit and wrap-on-cast behaviour as the public indexed setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection3.UserSetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Indexed read reached through IMxUserConnection3; the description is freed by the
        /// marshaler after conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection3.UserGetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// A typed reader: instead of returning an MxValue wrapper, it delivers the value directly
        /// as a 32-bit int in the last out parameter. No runtime-callable wrapper is created per
        /// read. Quality and status come before the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetInteger([In] int hRef, out short DataQuality, out MxStatus MxStatus, out int plValue);

        /// <summary>
        /// The bool out parameter uses COM's VARIANT_BOOL by default: zero reads as false and
        /// VARIANT_TRUE reads as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetBoolean([In] int hRef, out short DataQuality, out MxStatus MxStatus, out bool pbValue);

        /// <summary>
        /// The value arrives as a 32-bit float with about seven significant digits. For example,
        /// 0.1 comes back as 0.100000001490116 once widened to double; UserGetDouble keeps 64-bit
        /// precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetFloat([In] int hRef, out short DataQuality, out MxStatus MxStatus, out float pfValue);

        /// <summary>
        /// Full 64-bit double output; otherwise laid out like the other typed readers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetDouble([In] int hRef, out short DataQuality, out MxStatus MxStatus, out double pdValue);

        /// <summary>
        /// Only the enumeration's ordinal comes back, as a 16-bit short. No text for it is returned
        /// by this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetQualifiedEnum([In] int hRef, out short DataQuality, out MxStatus MxStatus, out short ordinal);

        /// <summary>
        /// The string arrives as a BSTR that the marshaler converts and frees; a null BSTR yields
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Marshaled exactly like UserGetString. The stub adds no conversion, so the only
        /// difference is which COM method is invoked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetBigString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// This BSTR reader has the same signature as the two above it; the text is returned as a
        /// managed string with no further processing here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetInternationalizedString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// The IMxUserConnection4 members begin here as explicit implementations. They repeat
        /// everything above and add timestamped reads and writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxUserConnection4.UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// Unregister reached through IMxUserConnection4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserUnregisterReference([In] int hRef);

        /// <summary>
        /// Same outputs as the plain user getter, dispatched through IMxUserConnection4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection4.UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// This IMxUserConnection4 setter takes no quality or timestamp; UserSetAttribute4 adds
        /// those.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// The quality argument is by reference; the description comes back as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IMxUserConnection4.UserGetQualityDescription([In] ref short mxDataQuality);

        /// <summary>
        /// Prebound registration via IMxUserConnection4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxUserConnection4.UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// Takes the status by reference with [In] direction, like every SetResponse variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);

        /// <summary>
        /// Indexed write via IMxUserConnection4; the short index range still applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserSetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Indexed read via IMxUserConnection4 with the usual quality, status and description
        /// outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection4.UserGetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Typed int read routed through IMxUserConnection4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserGetInteger([In] int hRef, out short DataQuality, out MxStatus MxStatus, out int plValue);

        /// <summary>
        /// Typed bool read routed through IMxUserConnection4, with VARIANT_BOOL conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserGetBoolean([In] int hRef, out short DataQuality, out MxStatus MxStatus, out bool pbValue);

        /// <summary>
        /// Float read routed through IMxUserConnection4; the precision is 32-bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserGetFloat([In] int hRef, out short DataQuality, out MxStatus MxStatus, out float pfValue);

        /// <summary>
        /// Double read routed through IMxUserConnection4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserGetDouble([In] int hRef, out short DataQuality, out MxStatus MxStatus, out double pdValue);

        /// <summary>
        /// Enumeration ordinal read through IMxUserConnection4, returned as a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserGetQualifiedEnum([In] int hRef, out short DataQuality, out MxStatus MxStatus, out short ordinal);

        /// <summary>
        /// Reads a string through IMxUserConnection4, converted from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserGetString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// IMxUserConnection4 entry point for the big-string getter; the BSTR marshaling matches
        /// the other string readers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserGetBigString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// IMxUserConnection4 entry point for the internationalized-string getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection4.UserGetInternationalizedString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Compared with UserGetAttribute, an out _FILETIME is inserted between quality and status.
        /// The description still arrives last as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue UserGetAttribute4([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// This is the indexed read with the same inserted timestamp. Its arguments are handle,
        /// short index, quality, time, status, then description.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue UserGetArrayAttributeByIndex4([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Quality and timestamp are inserted after the value and before the user identity
        /// arguments. The order therefore differs from UserSetAttribute by exactly those two
        /// positions, and a call ported across must add both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserSetAttribute4([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Indexed write carrying caller-chosen quality and timestamp. The index is still a short,
        /// so the -32768 to 32767 limit applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserSetArrayAttributeByIndex4([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// The user-group twin of SupervisoryGetAttributesSupportedProperties; the property set
        /// comes back as an uninterpreted int alongside status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetAttributesSupportedProperties([In] int hRef, out int SupportedProperties, out MxStatus pMxStatus);

        /// <summary>
        /// Typed int read that also returns a _FILETIME, placed after quality and before status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetInteger4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out int plValue);

        /// <summary>
        /// Timestamped bool read; the VARIANT_BOOL rules apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetBoolean4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out bool pbValue);

        /// <summary>
        /// Timestamped float read with 32-bit precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetFloat4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out float pfValue);

        /// <summary>
        /// Timestamped double read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetDouble4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out double pdValue);

        /// <summary>
        /// Timestamped enumeration read that returns only the ordinal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetQualifiedEnum4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out short ordinal);

        /// <summary>
        /// Timestamped string read; the BSTR is converted and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Timestamped big-string read; its marshaling is identical to UserGetString4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetBigString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Timestamped internationalized-string read; its marshaling is identical to the two above
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserGetInternationalizedString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// The IMxUserConnection5 members begin here as explicit implementations covering every
        /// user member so far, followed by UserSetAttribute5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxUserConnection5.UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// Unregister path for IMxUserConnection5 references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserUnregisterReference([In] int hRef);

        /// <summary>
        /// Plain getter dispatched through IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection5.UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Plain setter through IMxUserConnection5; the reason text is only in UserSetAttribute5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Quality lookup through IMxUserConnection5; the short must be a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IMxUserConnection5.UserGetQualityDescription([In] ref short mxDataQuality);

        /// <summary>
        /// Prebound registration through IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxUserConnection5.UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// IMxUserConnection5 version of the user response call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);

        /// <summary>
        /// Indexed write, keeping the 16-bit index limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserSetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Indexed read through IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection5.UserGetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Typed int read without a timestamp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetInteger([In] int hRef, out short DataQuality, out MxStatus MxStatus, out int plValue);

        /// <summary>
        /// Typed bool read without a timestamp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetBoolean([In] int hRef, out short DataQuality, out MxStatus MxStatus, out bool pbValue);

        /// <summary>
        /// Typed float read without a timestamp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetFloat([In] int hRef, out short DataQuality, out MxStatus MxStatus, out float pfValue);

        /// <summary>
        /// Typed double read without a timestamp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetDouble([In] int hRef, out short DataQuality, out MxStatus MxStatus, out double pdValue);

        /// <summary>
        /// Enumeration ordinal read without a timestamp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetQualifiedEnum([In] int hRef, out short DataQuality, out MxStatus MxStatus, out short ordinal);

        /// <summary>
        /// String read without a timestamp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Big-string read without a timestamp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetBigString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Internationalized-string read without a timestamp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetInternationalizedString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Timestamped getter through IMxUserConnection5; the _FILETIME comes right after quality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection5.UserGetAttribute4([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Timestamped indexed getter through IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection5.UserGetArrayAttributeByIndex4([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Setter with caller-supplied quality and timestamp, through IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserSetAttribute4([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Indexed setter with quality and timestamp, through IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserSetArrayAttributeByIndex4([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Supported-properties query through IMxUserConnection5; the int is returned undecoded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetAttributesSupportedProperties([In] int hRef, out int SupportedProperties, out MxStatus pMxStatus);

        /// <summary>
        /// Timestamped int reader via IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetInteger4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out int plValue);

        /// <summary>
        /// Timestamped bool reader via IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetBoolean4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out bool pbValue);

        /// <summary>
        /// Timestamped float reader via IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetFloat4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out float pfValue);

        /// <summary>
        /// Timestamped double reader via IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetDouble4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out double pdValue);

        /// <summary>
        /// Timestamped ordinal reader via IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetQualifiedEnum4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out short ordinal);

        /// <summary>
        /// Timestamped string reader via IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Timestamped big-string reader via IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetBigString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Timestamped internationalized-string reader via IMxUserConnection5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection5.UserGetInternationalizedString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Same as UserSetAttribute, with reasonDescription added as a second UTF-16 pointer right
        /// after sourceName. A null reason sends a null pointer. No quality or timestamp is taken;
        /// UserSetAttribute6 combines both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserSetAttribute5([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.LPWStr)] string reasonDescription, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// The IMxUserConnection6 members begin here as explicit implementations of the full user
        /// set, including UserSetAttribute5, before UserSetAttribute6 is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxUserConnection6.UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// Unregister via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserUnregisterReference([In] int hRef);

        /// <summary>
        /// Plain read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection6.UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Plain write via IMxUserConnection6, without reason text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Quality text via IMxUserConnection6, taking a by-reference short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IMxUserConnection6.UserGetQualityDescription([In] ref short mxDataQuality);

        /// <summary>
        /// Prebound registration via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxUserConnection6.UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);

        /// <summary>
        /// Response call via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);

        /// <summary>
        /// Indexed write via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserSetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Indexed read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection6.UserGetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Int read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetInteger([In] int hRef, out short DataQuality, out MxStatus MxStatus, out int plValue);

        /// <summary>
        /// Bool read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetBoolean([In] int hRef, out short DataQuality, out MxStatus MxStatus, out bool pbValue);

        /// <summary>
        /// Float read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetFloat([In] int hRef, out short DataQuality, out MxStatus MxStatus, out float pfValue);

        /// <summary>
        /// Double read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetDouble([In] int hRef, out short DataQuality, out MxStatus MxStatus, out double pdValue);

        /// <summary>
        /// Ordinal read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetQualifiedEnum([In] int hRef, out short DataQuality, out MxStatus MxStatus, out short ordinal);

        /// <summary>
        /// String read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Big-string read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetBigString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Internationalized-string read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetInternationalizedString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Timestamped read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection6.UserGetAttribute4([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Timestamped indexed read via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxUserConnection6.UserGetArrayAttributeByIndex4([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Write with quality and timestamp via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserSetAttribute4([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Indexed write with quality and timestamp via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserSetArrayAttributeByIndex4([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Supported-properties query via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetAttributesSupportedProperties([In] int hRef, out int SupportedProperties, out MxStatus pMxStatus);

        /// <summary>
        /// Timestamped int via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetInteger4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out int plValue);

        /// <summary>
        /// Timestamped bool via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetBoolean4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out bool pbValue);

        /// <summary>
        /// Timestamped float via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetFloat4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out float pfValue);

        /// <summary>
        /// Timestamped double via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetDouble4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out double pdValue);

        /// <summary>
        /// Timestamped ordinal via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetQualifiedEnum4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out short ordinal);

        /// <summary>
        /// Timestamped string via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Timestamped big string via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetBigString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Timestamped internationalized string via IMxUserConnection6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserGetInternationalizedString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);

        /// <summary>
        /// Write with reason text, dispatched through IMxUserConnection6; the argument order is
        /// identical to the public UserSetAttribute5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxUserConnection6.UserSetAttribute5([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.LPWStr)] string reasonDescription, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Combines both additions: quality and timestamp follow the value as in UserSetAttribute4,
        /// and reasonDescription follows sourceName as in UserSetAttribute5. That makes ten
        /// arguments, the longest user setter here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UserSetAttribute6([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [In, MarshalAs(UnmanagedType.LPWStr)] string sourceName, [In, MarshalAs(UnmanagedType.LPWStr)] string reasonDescription, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        // System connection

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SystemRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool subscribe);

        /// <summary>
        /// Releases a system-group handle, which is passed as an unchecked int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SystemUnregisterReference([In] int hRef);

        /// <summary>
        /// Unlike the supervisory getter, this one also returns a BSTR status description that is
        /// converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue SystemGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Same signature as SystemGetAttribute; only the COM method invoked differs. Like every
        /// call here, it returns to the caller only after the COM call completes or throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue SystemGetAttributeBlocking([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Hands over the value and an IMxCallback, and returns no status. Any result other than a
        /// thrown exception must come through the callback object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SystemSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Takes neither a callback nor a status output. From this call alone, success can only be
        /// judged by the absence of an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SystemSetAttributeGuaranteed([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);

        /// <summary>
        /// Unlike SystemSetAttribute, this setter returns an MxValue along with status and
        /// description outputs. The returned wrapper may be null if the COM side returns a null
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue SystemSetAttributeBlocking([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// The quality code is by reference, so callers pass a short variable; the text comes back
        /// converted from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SystemGetQualityDescription([In] ref short mxDataQuality);

        /// <summary>
        /// The IMxSystemConnection2 members begin here as explicit implementations of the system
        /// set; SystemSetResponse and SystemSetAttribute2 are added after them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxSystemConnection2.SystemRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool subscribe);

        /// <summary>
        /// Unregister through IMxSystemConnection2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSystemConnection2.SystemUnregisterReference([In] int hRef);

        /// <summary>
        /// Getter through IMxSystemConnection2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxSystemConnection2.SystemGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Blocking-named getter through IMxSystemConnection2; its signature matches the plain one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxSystemConnection2.SystemGetAttributeBlocking([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Callback-based setter through IMxSystemConnection2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSystemConnection2.SystemSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Guaranteed-named setter through IMxSystemConnection2, with no outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSystemConnection2.SystemSetAttributeGuaranteed([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);

        /// <summary>
        /// Value-returning setter through IMxSystemConnection2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxSystemConnection2.SystemSetAttributeBlocking([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Quality text through IMxSystemConnection2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IMxSystemConnection2.SystemGetQualityDescription([In] ref short mxDataQuality);

        /// <summary>
        /// The system-group counterpart of SetResponse and UserSetResponse, taking an [In]
        /// by-reference MxStatus and a 32-bit callbackId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SystemSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);

        /// <summary>
        /// Adds msgPriority as an unsigned byte, so only 0 to 255 fit. An int such as 300 needs an
        /// explicit cast, which wraps it to 44.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SystemSetAttribute2([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] byte msgPriority);

        /// <summary>
        /// The IMxSystemConnection3 members begin here as explicit implementations; the timestamped
        /// system variants are added after them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMxSystemConnection3.SystemRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool subscribe);

        /// <summary>
        /// Unregister through IMxSystemConnection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSystemConnection3.SystemUnregisterReference([In] int hRef);

        /// <summary>
        /// Getter through IMxSystemConnection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxSystemConnection3.SystemGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Blocking-named getter through IMxSystemConnection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxSystemConnection3.SystemGetAttributeBlocking([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Setter through IMxSystemConnection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSystemConnection3.SystemSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);

        /// <summary>
        /// Guaranteed-named setter through IMxSystemConnection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSystemConnection3.SystemSetAttributeGuaranteed([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);

        /// <summary>
        /// Value-returning setter through IMxSystemConnection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern MxValue IMxSystemConnection3.SystemSetAttributeBlocking([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Quality text through IMxSystemConnection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IMxSystemConnection3.SystemGetQualityDescription([In] ref short mxDataQuality);

        /// <summary>
        /// Response call through IMxSystemConnection3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSystemConnection3.SystemSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);

        /// <summary>
        /// Priority setter through IMxSystemConnection3; the byte range rule still holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxSystemConnection3.SystemSetAttribute2([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] byte msgPriority);

        /// <summary>
        /// Adds an out _FILETIME between quality and status, as the other timestamped getters do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue SystemGetAttribute3([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Takes caller-chosen quality and timestamp plus a priority byte that defaults to 0. C#
        /// compiles the default into each call site, so callers that omit it send 0. Changing the
        /// default here affects only callers that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SystemSetAttribute3([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In] short Quality, [In] _FILETIME Timestamp, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] byte msgPriority = 0);

        /// <summary>
        /// Timestamped form of SystemGetAttributeBlocking; the outputs are quality, time, status
        /// and description in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue SystemGetAttributeBlocking3([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);

        /// <summary>
        /// Guaranteed-named write with caller-chosen quality and timestamp; like its plain form, it
        /// has no outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SystemSetAttributeGuaranteed3([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp);

        /// <summary>
        /// Sends a value with quality and timestamp in, and returns an MxValue plus status,
        /// description, and a separate quality and _FILETIME out. The In and Out names keep the
        /// sent pair distinct from the returned pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxValue SystemSetAttributeBlocking3([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValueIn, [In] short QualityIn, [In] _FILETIME TimestampIn, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription, out short pMxDataQualityOut, out _FILETIME pMxTimeOut);

        /// <summary>
        /// The system-group supported-properties query; the int comes back undecoded along with
        /// status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SystemGetAttributesSupportedProperties([In] int hRef, out int SupportedProperties, out MxStatus pMxStatus);

        // Binding service

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrebindReference([In, MarshalAs(UnmanagedType.LPWStr)] string referenceString, out int preboundRefHandle);

        /// <summary>
        /// Takes the int that the prebind calls hand out through their out parameter and passes it
        /// back as a plain value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterPreboundReference([In] int preboundRefHandle);

        /// <summary>
        /// Explicit IMxBindingService2 path for prebinding. The reference text crosses as a UTF-16
        /// pointer, and the handle comes back through an out int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxBindingService2.PrebindReference([In, MarshalAs(UnmanagedType.LPWStr)] string referenceString, out int preboundRefHandle);

        /// <summary>
        /// Explicit IMxBindingService2 path for releasing a prebound handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMxBindingService2.UnregisterPreboundReference([In] int preboundRefHandle);

        /// <summary>
        /// Gives the same out handle as PrebindReference, but takes an MxReference interface
        /// pointer instead of a string, so no text conversion happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrebindReferenceEx([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, out int preboundRefHandle);
    }
}
