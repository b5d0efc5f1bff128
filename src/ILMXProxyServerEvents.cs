using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
    /// <summary>
    /// Outgoing dispatch interface of the proxy server. The GUID is the one the first event
    /// provider looks up, so the connection point it finds calls the sinks through these DispIds.
    /// The status array goes as a SAFEARRAY of records, by reference.
    /// </summary>
    [ComImport]
    [Guid("848299B6-DD61-4A0D-A304-3947A564B89C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ILMXProxyServerEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataChange([In] int hClientItem, [In] int status, [In][MarshalAs(UnmanagedType.Struct)] object itemValue, [In] int dataQuality, [In][MarshalAs(UnmanagedType.Struct)] object timestamp,
            [In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] ref MXSTATUS_PROXY[] error);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWriteComplete([In] int hClientItem, [In] int itemStatus,
            [In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] ref MXSTATUS_PROXY[] error);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OperationComplete([In] int hClientItem, [In] int itemStatus,
            [In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] ref MXSTATUS_PROXY[] error);
    }

    /// <summary>
    /// Second outgoing interface, for buffered items: values, timestamps and qualities arrive as
    /// arrays inside VARIANTs, with the data type of the values beside them.
    /// </summary>
    [ComImport]
    [Guid("C70A6FC4-09EF-4F31-8874-A049FEE87A95")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ILMXProxyServerEvents2
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBufferedDataChange([In] int hClientItem, [In] int status, [In] MxDataType valueType, [In][MarshalAs(UnmanagedType.Struct)] object value,
            [In][MarshalAs(UnmanagedType.Struct)] object timestamp, [In][MarshalAs(UnmanagedType.Struct)] object quality,
            [In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD)] ref MXSTATUS_PROXY[] error);
    }

    /// <summary>
    /// The managed events of the first outgoing interface. ComEventInterface tells the runtime
    /// which provider to create, with the COM object as its container, on the first add.
    /// </summary>
    [ComEventInterface(typeof(_ILMXProxyServerEvents), typeof(_ILMXProxyServerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ILMXProxyServerEvents_Event
    {
        event _ILMXProxyServerEvents_OnDataChangeEventHandler OnDataChange;

        event _ILMXProxyServerEvents_OnWriteCompleteEventHandler OnWriteComplete;

        event _ILMXProxyServerEvents_OperationCompleteEventHandler OperationComplete;
    }

    [ComEventInterface(typeof(_ILMXProxyServerEvents2), typeof(_ILMXProxyServerEvents2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ILMXProxyServerEvents2_Event
    {
        event _ILMXProxyServerEvents2_OnBufferedDataChangeEventHandler OnBufferedDataChange;
    }

    /// <summary>
    /// Handlers take the callback's parameters unchanged; the status array is by reference, as the
    /// sink helpers pass it on.
    /// </summary>
    public delegate void _ILMXProxyServerEvents_OnDataChangeEventHandler(int hClientItem, int status, object itemValue, int dataQuality, object timestamp, ref MXSTATUS_PROXY[] error);

    public delegate void _ILMXProxyServerEvents_OnWriteCompleteEventHandler(int hClientItem, int itemStatus, ref MXSTATUS_PROXY[] error);

    public delegate void _ILMXProxyServerEvents_OperationCompleteEventHandler(int hClientItem, int itemStatus, ref MXSTATUS_PROXY[] error);

    public delegate void _ILMXProxyServerEvents2_OnBufferedDataChangeEventHandler(int hClientItem, int status, MxDataType valueType, object value, object timestamp, object quality, ref MXSTATUS_PROXY[] error);
}
