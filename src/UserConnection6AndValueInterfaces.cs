/*
 * Declares three COM interfaces that managed code uses to reach native objects through their
 * IUnknown-based vtables: a user connection extending IMxUserConnection5, a typed value object,
 * and a factory for such values. A connection registers references, reads and writes them by int
 * handle, and exchanges data as MxValue objects or plain typed out parameters, together with
 * quality, status and, in the variants suffixed 4, a timestamp. Values are made through the
 * factory or Clone, filled with Put members and read with Get members, and can persist themselves
 * through IPersistStream. Calls bind by vtable position, so each interface's member order must
 * match the native slot order exactly. Because PreserveSig is not set, a failing HRESULT is raised
 * as an exception, and the declared return value is the native method's last out argument.
 */
namespace Interop.LmxProxy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the IID requested by QueryInterface when a COM object is cast to this type; an
    /// object that does not answer that IID makes the cast throw InvalidCastException. Because the
    /// interface is early-bound through IUnknown, inserting, removing or reordering members below
    /// shifts every later slot and calls the wrong native method.
    /// </summary>
    [ComImport, Guid("fd619be8-98d2-46ea-a274-8481c320c662"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxUserConnection6 : IMxUserConnection5
    {
        /// <summary>
        /// Returns an int; the read, write and unregister members take an int hRef. Under default
        /// COM interop marshaling the two bool flags travel as 2-byte VARIANT_BOOL, so true is sent
        /// as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int UserRegisterReference([In, MarshalAs(UnmanagedType.Interface)] MxReference pMxReference, [In] bool IsIndirect, [In] bool IsReadable, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
        /// <summary>
        /// Takes the same kind of int handle the two register members return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserUnregisterReference([In] int hRef);
        /// <summary>
        /// Gives back the value as an interface pointer, with quality, status and description in
        /// out parameters. The marshaler copies the BSTR description into a managed string and
        /// frees the native one, so the caller has nothing to release for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetAttribute([In] int hRef, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// userId and verifier are passed by reference, so the callee receives pointers to the
        /// caller's VBGUID structs and not copies. sourceName goes as a null-terminated UTF-16
        /// pointer, and a null string is sent as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserSetAttribute([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [MarshalAs(UnmanagedType.LPWStr), In] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        /// <summary>
        /// The quality goes by reference only to match the native signature; [In] keeps the
        /// marshaler from copying anything back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UserGetQualityDescription([In] ref short mxDataQuality);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int UserRegisterPreboundReference([In] int preboundReferenceHandle, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback, [In] int userData);
        /// <summary>
        /// MxStatus is passed by reference, so the native side reads the caller's struct through a
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserSetResponse([In] int callbackId, [In] ref MxStatus pMxStatus);
        /// <summary>
        /// arrayIndex is a short, so only indexes from -32768 to 32767 can be expressed here, even
        /// though IMxValue.PutElement takes an int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserSetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [MarshalAs(UnmanagedType.LPWStr), In] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetArrayAttributeByIndex([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// This typed getter and the ones after it return the value through a plain out parameter
        /// instead of an MxValue, so no value object has to be created or released for each read.
        /// Quality and status arrive the same way as in UserGetAttribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetInteger([In] int hRef, out short DataQuality, out MxStatus MxStatus, out int plValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetBoolean([In] int hRef, out short DataQuality, out MxStatus MxStatus, out bool pbValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetFloat([In] int hRef, out short DataQuality, out MxStatus MxStatus, out float pfValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetDouble([In] int hRef, out short DataQuality, out MxStatus MxStatus, out double pdValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetQualifiedEnum([In] int hRef, out short DataQuality, out MxStatus MxStatus, out short ordinal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetBigString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetInternationalizedString([In] int hRef, out short DataQuality, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        /// <summary>
        /// The members suffixed 4 insert a _FILETIME out parameter between quality and status. The
        /// argument order must match the native method, because positions and not names bind the
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetAttribute4([In] int hRef, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxValue UserGetArrayAttributeByIndex4([In] int hRef, [In] short arrayIndex, out short pMxDataQuality, out _FILETIME pMxTime, out MxStatus pMxStatus, [MarshalAs(UnmanagedType.BStr)] out string pStatusDescription);
        /// <summary>
        /// Unlike UserSetAttribute, this also sends a quality and a timestamp, both passed by
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserSetAttribute4([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [MarshalAs(UnmanagedType.LPWStr), In] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserSetArrayAttributeByIndex4([In] int hRef, [In] short arrayIndex, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [MarshalAs(UnmanagedType.LPWStr), In] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        /// <summary>
        /// The status comes back as an out parameter here, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetAttributesSupportedProperties([In] int hRef, out int SupportedProperties, out MxStatus pMxStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetInteger4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out int plValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetBoolean4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out bool pbValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetFloat4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out float pfValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetDouble4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out double pdValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetQualifiedEnum4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, out short ordinal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetBigString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserGetInternationalizedString4([In] int hRef, out short DataQuality, out _FILETIME pMxTime, out MxStatus MxStatus, [MarshalAs(UnmanagedType.BStr)] out string pbstrValue);
        /// <summary>
        /// Same as UserSetAttribute with one more LPWStr argument, reasonDescription, inserted
        /// before the callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserSetAttribute5([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [MarshalAs(UnmanagedType.LPWStr), In] string sourceName, [MarshalAs(UnmanagedType.LPWStr), In] string reasonDescription, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
        /// <summary>
        /// Combines the quality and timestamp of UserSetAttribute4 with the reasonDescription of
        /// UserSetAttribute5, keeping that argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserSetAttribute6([In] int hRef, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue, [In] short Quality, [In] _FILETIME Timestamp, [In] ref VBGUID userId, [In] ref VBGUID verifier, [In] bool userVerified, [MarshalAs(UnmanagedType.LPWStr), In] string sourceName, [MarshalAs(UnmanagedType.LPWStr), In] string reasonDescription, [In, MarshalAs(UnmanagedType.Interface)] IMxCallback pMxCallback);
    }

    /// <summary>
    /// ComConversionLoss marks that some native signature detail could not be kept in this
    /// declaration. That loss shows up below as raw IntPtr or single-element ref parameters, where
    /// the caller handles buffers directly.
    /// </summary>
    [ComImport, ComConversionLoss, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("d4905673-9679-4fd3-949c-dc26e10482b0")]
    public interface IMxValue : IPersistStream
    {
        /// <summary>
        /// The CLR does not place inherited members in a COM interface's vtable, so the
        /// IPersistStream members (GetClassID, IsDirty, Load, Save, GetSizeMax) are declared again
        /// here, first and in that order, to occupy the slots that follow IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a 4-byte int in the COM BOOL style, where 0 is false and any other value
        /// is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The copy comes back through an out interface pointer, so the caller ends up with a
        /// second MxValue object alongside this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Empty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutBoolean([In] bool newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutInteger([In] int newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutFloat([In] float newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutDouble([In] double newVal);
        /// <summary>
        /// The string is passed as a null-terminated UTF-16 pointer that lives only for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutString([MarshalAs(UnmanagedType.LPWStr), In] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutTime([In] ref VBFILETIME pNewVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutElapsedTime([In] ref VB_LARGE_INTEGER pNewVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutMxReference([In, MarshalAs(UnmanagedType.Interface)] MxReference newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutMxStatus([In] ref MxStatus newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutMxDataType([In] MxDataType newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutMxSecurityClassification([In] MxSecurityClassification newVal);
        /// <summary>
        /// The quality goes by reference only to match the native signature; [In] means nothing is
        /// copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutMxDataQuality([In] ref short newVal);
        /// <summary>
        /// pStruct carries the address of one byte. To pass a block, the caller passes a reference
        /// to the first element of a byte array, which stays pinned for the call. structSize is
        /// sent separately because the pointer carries no length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutCustomStruct([In] int guid, [In] int structSize, [In] ref byte pStruct);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutCustomEnum([MarshalAs(UnmanagedType.LPWStr), In] string value, [In] short ordinal, [In] short primitiveId, [In] short attributeId);
        /// <summary>
        /// Has the same return type as GetMxDataType further down. The two occupy different slots,
        /// and each must stay where it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MxDataType GetDataType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetBoolean();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetInteger();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float GetFloat();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetDouble();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetString();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetTime(out VBFILETIME pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        VB_LARGE_INTEGER GetElapsedTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MxReference GetMxReference();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MxStatus GetMxStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MxDataType GetMxDataType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        MxSecurityClassification GetMxSecurityClassification();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetMxDataQuality();
        /// <summary>
        /// pStruct is an IntPtr passed by value, so data can come back only by being written into
        /// memory the caller has already allocated and owns. The size and guid arrive as out
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCustomStruct(out int pGuid, out int pStructSize, [Out] IntPtr pStruct);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCustomEnum([MarshalAs(UnmanagedType.BStr)] out string pValue, out short pOrdinal, out short pPrimitiveId, out short pAttributeId);
        /// <summary>
        /// The count comes back through an out parameter, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDimensionCount(out short nDimensions);
        /// <summary>
        /// The index is an int, while the connection's by-index members take a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutElement([In] int index, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);
        /// <summary>
        /// There is no out parameter, so the element can only arrive by being written into the
        /// MxValue the caller passes in. That object must exist before the call, for example from
        /// IMxValueFactory.CreateInstance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetElement([In] int index1, [In, MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);
        /// <summary>
        /// Takes no dimension argument and returns one size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDimensionSize(out int pSize);
        /// <summary>
        /// The SAFEARRAY counterpart of PutCustomStruct: the byte array goes as a VT_UI1 SAFEARRAY,
        /// and because it is passed by ref, the array the caller holds afterward may be a different
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutCustomStructVB([In] int guid, [Out, In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] pStruct);
        /// <summary>
        /// Passed by ref with [In, Out], so the caller's array variable can be replaced by a native
        /// SAFEARRAY marshaled back into a new managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCustomStructVB(out int pGuid, [Out, In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] pStruct);
        /// <summary>
        /// Like PutCustomStruct, this passes the address of one InternationalizedString. To pass
        /// several, the caller passes a reference to the first element of an array, and count tells
        /// the callee how many.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutInternationalStrings([In] int count, [In] ref InternationalizedString strings);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutInternationalStringsVB([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)] ref InternationalizedString[] ppsa);
        /// <summary>
        /// As with GetCustomStruct, locals is a pointer passed by value, so results must be written
        /// into memory the caller supplies. The count arrives separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetInternationalStrings(out int count, [Out] IntPtr locals);
        /// <summary>
        /// The VT_RECORD SAFEARRAY is marshaled in both directions, so the array the caller holds
        /// afterward may be a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetInternationalStringsVB([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)] ref InternationalizedString[] ppsa);
        /// <summary>
        /// Takes an int locale and returns the matching text as a BSTR, which the marshaler
        /// converts to a managed string and frees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetInternationalString([In] int locale);
        /// <summary>
        /// The text is passed as a BSTR, which the marshaler allocates for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutInternationalString([In] int locale, [In, MarshalAs(UnmanagedType.BStr)] string InternationalizedString);
    }

    /// <summary>
    /// Derives directly from IUnknown, so its first declared member takes the first slot after the
    /// three IUnknown methods.
    /// </summary>
    [ComImport, Guid("1b6aeb81-cb43-11d2-bfff-00104b5f96a7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxValueFactory
    {
        /// <summary>
        /// Produces a value with no initial content, which is the kind of object GetElement needs
        /// as its target.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateInstance([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue);
        /// <summary>
        /// In each CreateInstance member, the out value object comes first and the initial content
        /// second. Swapping them would misbind the arguments, because the order must match the
        /// native slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateInstanceBool([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue, bool val);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateInstanceLong([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue, int val);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateInstanceFloat([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue, float val);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateInstanceDouble([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue, double val);
        /// <summary>
        /// The string is passed as a null-terminated UTF-16 pointer, and a null string arrives as a
        /// null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateInstanceString([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue, [MarshalAs(UnmanagedType.LPWStr)] string val);
    }
}
