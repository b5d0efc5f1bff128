/*
 * Declares a COM class whose extern methods the runtime forwards to the native value object behind
 * IMxValue and MxValue. Besides the IPersistStream-shaped GetClassID, IsDirty, Load, Save and
 * GetSizeMax, it has Put… methods that store a payload and Get… methods that read one back for the
 * kinds listed in MxDataType. Element and dimension calls serve array values, and further calls
 * handle locale-keyed international strings. Custom structs and international string sets each
 * come in two forms: one takes a raw address with a count or size, and a …VB form takes a
 * SAFEARRAY.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.LmxProxy
{
    /// <summary>
    /// Creating this class with new makes the runtime instantiate the COM class registered under
    /// this GUID. With ClassInterfaceType.None no class interface is exposed, so callers reach the
    /// object through the interfaces it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("51D955B1-B086-11D2-BFB1-00104B5F96A7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComConversionLoss]
    [ComImport]
    public class MxValueClass : IMxValue, MxValue
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The out parameter hands back a separate MxValue interface that the caller then holds
        /// alongside this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] out MxValue ppMxValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutBoolean([In] bool newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutInteger([In] int newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutFloat([In] float newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutDouble([In] double newVal);

        /// <summary>
        /// LPWStr passes a null-terminated UTF-16 pointer that stays valid only for the duration of
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutString([In][MarshalAs(UnmanagedType.LPWStr)] string newVal);

        /// <summary>
        /// The struct is passed by reference but marked [In], so nothing the callee does to it is
        /// copied back to the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutTime([In] ref VBFILETIME pNewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutElapsedTime([In] ref VB_LARGE_INTEGER pNewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutMxReference([In][MarshalAs(UnmanagedType.Interface)] MxReference newVal);

        /// <summary>
        /// Passes a pointer to the 16-byte MxStatus layout, so field order and packing in MxStatus
        /// must not change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutMxStatus([In] ref MxStatus newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutMxDataType([In] MxDataType newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutMxSecurityClassification([In] MxSecurityClassification newVal);

        /// <summary>
        /// The quality travels as a pointer to a 16-bit value and, being [In], is not written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutMxDataQuality([In] ref short newVal);

        /// <summary>
        /// ref byte passes the address of a single byte, so a buffer goes in as ref buf[0] of an
        /// array holding structSize bytes. For example, an 8-byte struct is sent as
        /// PutCustomStruct(id, 8, ref buf[0]) with buf.Length equal to 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCustomStruct([In] int guid, [In] int structSize, [In] ref byte pStruct);

        /// <summary>
        /// The three ordinals marshal as 16-bit I2 values, matching their short type, while the
        /// text goes as a UTF-16 pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCustomEnum([In][MarshalAs(UnmanagedType.LPWStr)] string value, [In] [MarshalAs(UnmanagedType.I2)] short ordinal, [In] [MarshalAs(UnmanagedType.I2)] short primitiveId, [In] [MarshalAs(UnmanagedType.I2)] short attributeId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MxDataType GetDataType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetBoolean();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInteger();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float GetFloat();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetDouble();

        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaler, which then frees
        /// the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetString();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTime(out VBFILETIME pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VB_LARGE_INTEGER GetElapsedTime();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MxReference GetMxReference();

        /// <summary>
        /// Returns the struct by value, using the same 16-byte MxStatus layout as PutMxStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MxStatus GetMxStatus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MxDataType GetMxDataType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MxSecurityClassification GetMxSecurityClassification();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetMxDataQuality();

        /// <summary>
        /// The IntPtr is passed by value, so the callee can fill memory it points to but cannot
        /// hand back a different pointer. The caller allocates that buffer and releases it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCustomStruct(out int pGuid, out int pStructSize, [Out] IntPtr pStruct);

        /// <summary>
        /// Each out value is produced by the callee. The BSTR becomes a managed string, and the
        /// three shorts are read as 16-bit I2 values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCustomEnum([MarshalAs(UnmanagedType.BStr)] out string pValue, [MarshalAs(UnmanagedType.I2)] out short pOrdinal, [MarshalAs(UnmanagedType.I2)] out short pPrimitiveId, [MarshalAs(UnmanagedType.I2)] out short pAttributeId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDimensionCount(out short nDimensions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutElement([In] int index, [In][MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);

        /// <summary>
        /// Returns nothing and takes pValue as [In], so element data can reach the caller only
        /// through the object it supplies, for example a new MxValueClass created beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetElement([In] int index1, [In][MarshalAs(UnmanagedType.Interface)] MxValue pMxValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDimensionSize(out int pSize);

        /// <summary>
        /// The ref SAFEARRAY of bytes is [In, Out], so after the call the variable may refer to a
        /// different array than the one passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCustomStructVB([In] int guid, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1), In, Out] ref byte[] pStruct);

        /// <summary>
        /// Read pStruct only after the call returns, because the marshaler can replace the array
        /// the variable refers to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCustomStructVB(out int pGuid, [In] [Out] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] pStruct);

        /// <summary>
        /// Like PutCustomStruct, this passes the address of the first InternationalizedString, and
        /// count says how many consecutive entries follow it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutInternationalStrings([In] int count, [In] ref InternationalizedString strings);

        /// <summary>
        /// VT_RECORD marshals the managed array as a SAFEARRAY of InternationalizedString records
        /// instead of a pointer and count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutInternationalStringsVB([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] [In] ref InternationalizedString[] ppsa);

        /// <summary>
        /// locals is a caller-allocated buffer passed by value, and count reports how many entries
        /// it receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInternationalStrings(out int count, [Out] IntPtr locals);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInternationalStringsVB([In] [Out] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] ref InternationalizedString[] ppsa);

        /// <summary>
        /// Looks up a single string by its integer locale, returned as a BSTR that the marshaler
        /// converts and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInternationalString([In] int locale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutInternationalString([In] int locale, [In][MarshalAs(UnmanagedType.BStr)] string InternationalizedString);
    }
}
