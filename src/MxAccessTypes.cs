/*
 * Declares the managed interop layer for a COM access-manager server. It covers fixed-layout
 * structs for tag-name lookups, COM interfaces with a creatable coclass that implements them, and
 * connection-point plumbing for the server's events. Callers create the coclass with new and reach
 * its members through the interfaces it lists. Server events arrive at a sink helper, which
 * forwards each callback to its one stored delegate. The event providers create one helper per
 * subscribed delegate and release the connection point when the last helper is removed.
 */
#pragma warning disable CS1591 // Missing XML comments for COM interop types

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable enable

namespace Interop.LmxProxy
{
    /// <summary>
    /// Sequential layout with Pack = 4 fixes the field order and 4-byte alignment to match the
    /// native struct. The two strings travel as pointers to null-terminated UTF-16 text and the
    /// callback as a COM interface pointer, so the marshaler builds a native copy instead of
    /// pinning this struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct GetTagNameInInfo
    {
        public int hRef;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string? pReferenceString;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string? pContextString;
        [MarshalAs(UnmanagedType.Interface)]
        public IMxCallback2? pMxCallback2;
        public int callbackId;
    }

    /// <summary>
    /// ComConversionLoss marks a type library type that could not be represented exactly. Every
    /// field here is a raw IntPtr that the marshaler leaves untouched, so reading the names or the
    /// status means dereferencing the pointers with Marshal methods.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [ComConversionLoss]
    public struct GetTagNameOutInfo
    {
        [ComConversionLoss]
        public IntPtr pGalaxyNameString;
        [ComConversionLoss]
        public IntPtr pObjectNameString;
        [ComConversionLoss]
        public IntPtr pAttributeNameString;
        [ComConversionLoss]
        public IntPtr pStatus;
    }

    /// <summary>
    /// With InterfaceIsIUnknown, calls go through the vtable by declaration position after the
    /// three IUnknown slots. Members must stay in the native order, because reordering them calls
    /// the wrong slot.
    /// </summary>
    [ComImport]
    [Guid("F2B877E1-1DBE-11D3-80AD-00104B5F96A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAccessManagerClient
    {
        /// <summary>
        /// The result is a plain runtime callable wrapper for IUnknown, so callers cast it to
        /// whatever connection interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateMxConnection();
    }

    [ComImport]
    [Guid("96469CD1-8EF4-11D2-BF61-00104B5F96A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAccessManagerHost
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeAnonymous();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetEngineId(out int engineId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessOutputs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessInput(out bool queueWasEmpty, out int messageSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessMiscellaneous();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessMessages();
    }

    /// <summary>
    /// The six base methods are redeclared with new because a .NET COM interface does not inherit
    /// its base interface's vtable slots. They must come first and in the same order. Dropping them
    /// would shift ProcessDataChange into the slot that InitializeAnonymous occupies natively.
    /// </summary>
    [ComImport]
    [Guid("02FB8CDD-C214-479C-B9FB-CF7BCC01BB14")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAccessManagerHost2 : IAccessManagerHost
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
        void ProcessDataChange([In] int lMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessInputEx([In] int lMode, out bool queueWasEmpty, out int messageSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessOutputsEx([In] int lMode);
    }

    /// <summary>
    /// new AccessManagerClass() activates the COM class registered under this GUID.
    /// ClassInterfaceType.None generates no class interface, and each extern member has no managed
    /// body, so the runtime routes every call to the COM object through the interface the call is
    /// made on.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("26014181-4FF7-11D2-8FA6-00A0C937AF60")]
    [ComImport]
    public class AccessManagerClass : IAccessManagerHost, AccessManager, IAccessManagerHost2, IAccessManagerHost3, IAccessManagerHost4, IAccessManagerClient
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeAnonymous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetEngineId(out int engineId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessOutputs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessInput(out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessMiscellaneous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessMessages();

        /// <summary>
        /// Explicit implementations give each interface its own binding for the repeated methods. A
        /// call made through an IAccessManagerHost2 reference lands here rather than on the public
        /// virtual member above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost2.InitializeAnonymous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost2.GetEngineId(out int engineId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost2.ProcessOutputs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost2.ProcessInput(out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost2.ProcessMiscellaneous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost2.ProcessMessages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessDataChange([In] int lMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessInputEx([In] int lMode, out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessOutputsEx([In] int lMode);

        /// <summary>
        /// The same mapping is repeated for IAccessManagerHost3, covering the six base methods and
        /// the three mode-taking methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost3.InitializeAnonymous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost3.GetEngineId(out int engineId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost3.ProcessOutputs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost3.ProcessInput(out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost3.ProcessMiscellaneous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost3.ProcessMessages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost3.ProcessDataChange([In] int lMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost3.ProcessInputEx([In] int lMode, out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost3.ProcessOutputsEx([In] int lMode);

        /// <summary>
        /// SwapDataBuffers is reachable as a public member and is also mapped explicitly for
        /// IAccessManagerHost4 below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SwapDataBuffers();

        /// <summary>
        /// IAccessManagerHost4 gets its own explicit binding for every repeated method, including
        /// SwapDataBuffers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost4.InitializeAnonymous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost4.GetEngineId(out int engineId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost4.ProcessOutputs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost4.ProcessInput(out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost4.ProcessMiscellaneous();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost4.ProcessMessages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost4.ProcessDataChange([In] int lMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost4.ProcessInputEx([In] int lMode, out bool queueWasEmpty, out int messageSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost4.ProcessOutputsEx([In] int lMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAccessManagerHost4.SwapDataBuffers();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShutdownMxConsumer();

        /// <summary>
        /// This public virtual member implicitly implements IAccessManagerClient.CreateMxConnection
        /// and keeps its IUnknown return marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateMxConnection();
    }

    // COM event sink for _ILMXProxyServerEvents — forwards callbacks to the subscribed delegate
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ILMXProxyServerEvents_SinkHelper : _ILMXProxyServerEvents
    {
        /// <summary>
        /// Advise writes this cookie through its out parameter, and Unadvise accepts nothing else,
        /// so the helper must keep the cookie for as long as it stays advised.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// A provider sets only one of these three delegates per helper. Every advised helper still
        /// receives all three callbacks from the server, and the null checks below drop the two it
        /// was not created for.
        /// </summary>
        public _ILMXProxyServerEvents_OnDataChangeEventHandler? m_OnDataChangeDelegate;
        public _ILMXProxyServerEvents_OnWriteCompleteEventHandler? m_OnWriteCompleteDelegate;
        public _ILMXProxyServerEvents_OperationCompleteEventHandler? m_OperationCompleteDelegate;

        /// <summary>
        /// The null check also covers the gap in the provider's add, where Advise runs before the
        /// delegate is assigned: a callback arriving in that window is ignored. The error array is
        /// passed by ref, so a replacement made by the delegate flows back to the caller of this
        /// sink method.
        /// </summary>
        public void OnDataChange(int hClientItem, int status, object itemValue, int dataQuality, object timestamp, ref MXSTATUS_PROXY[] error)
        {
            if (m_OnDataChangeDelegate != null)
                m_OnDataChangeDelegate(hClientItem, status, itemValue, dataQuality, timestamp, ref error);
        }

        public void OnWriteComplete(int hClientItem, int itemStatus, ref MXSTATUS_PROXY[] error)
        {
            if (m_OnWriteCompleteDelegate != null)
                m_OnWriteCompleteDelegate(hClientItem, itemStatus, ref error);
        }

        public void OperationComplete(int hClientItem, int itemStatus, ref MXSTATUS_PROXY[] error)
        {
            if (m_OperationCompleteDelegate != null)
                m_OperationCompleteDelegate(hClientItem, itemStatus, ref error);
        }

        /// <summary>
        /// The constructor is internal, so outside code cannot construct a helper. It sets every
        /// field to its default explicitly, and the cookie stays 0 until Advise assigns a real one.
        /// </summary>
        internal _ILMXProxyServerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDataChangeDelegate = null;
            m_OnWriteCompleteDelegate = null;
            m_OperationCompleteDelegate = null;
        }
    }

    /// <summary>
    /// Manages subscriptions to the first events interface. Each add advises a new sink helper on a
    /// lazily found connection point, and each remove unadvises one helper. All three events share
    /// one helper list and one connection point.
    /// </summary>
    internal sealed class _ILMXProxyServerEvents_EventProvider : _ILMXProxyServerEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds one helper per successful add across all three events. It is null before the first
        /// add and becomes null again after the last remove or after Dispose.
        /// </summary>
        private System.Collections.Generic.List<_ILMXProxyServerEvents_SinkHelper>? m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint? m_ConnectionPoint;
        /// <summary>
        /// A short weak reference (trackResurrection false), so the provider does not keep the
        /// container object alive.
        /// </summary>
        private System.WeakReference? m_wkConnectionPointContainer;

        public _ILMXProxyServerEvents_EventProvider(object container)
        {
            // The cast runs at construction, so a container that is not an
            // IConnectionPointContainer throws InvalidCastException here rather than at the first
            // add.
            m_wkConnectionPointContainer = new System.WeakReference(
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Finds the connection point for the events interface's GUID and starts an empty helper
        /// list. If the container has been collected, Target is null and the call throws before
        /// either field is set.
        /// </summary>
        void Init()
        {
            System.Guid guid = typeof(_ILMXProxyServerEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer!.Target!).FindConnectionPoint(ref guid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.Generic.List<_ILMXProxyServerEvents_SinkHelper>();
        }

        public event _ILMXProxyServerEvents_OnDataChangeEventHandler OnDataChange
        {
            add
            {
                // lock(this) serializes add, remove and Dispose on one provider, so the list and
                // the connection point always change together.
                lock (this)
                {
                    // Lazy setup lets a provider be constructed cheaply and contact the server
                    // only when someone actually subscribes.
                    if (m_ConnectionPoint == null)
                        Init();
                    var helper = new _ILMXProxyServerEvents_SinkHelper();
                    // If Advise throws, the helper is never added and the list stays unchanged,
                    // though Init may already have run.
                    m_ConnectionPoint!.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnDataChangeDelegate = value;
                    m_aEventSinkHelpers!.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Removing a handler when nothing is subscribed is a no-op.
                    if (m_aEventSinkHelpers == null) return;
                    var count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so passing the same handler
                        // matches. Only the first match is removed, so a handler added twice needs
                        // two removes.
                        if (helper.m_OnDataChangeDelegate != null && helper.m_OnDataChangeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint!.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so a value of 1 means the list is
                            // now empty. Example: with one OnDataChange and one OnWriteComplete
                            // helper, count is 2 and nothing is released. Removing the remaining
                            // helper later sees count 1 and releases.
                            if (count <= 1)
                            {
                                // The connection point's wrapper reference is dropped and both
                                // fields are nulled, so the next add runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This event uses the same pattern as OnDataChange, stores its handler in
        /// m_OnWriteCompleteDelegate, and shares the same list and connection point.
        /// </summary>
        public event _ILMXProxyServerEvents_OnWriteCompleteEventHandler OnWriteComplete
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var helper = new _ILMXProxyServerEvents_SinkHelper();
                    m_ConnectionPoint!.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnWriteCompleteDelegate = value;
                    m_aEventSinkHelpers!.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    var count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = m_aEventSinkHelpers[i];
                        if (helper.m_OnWriteCompleteDelegate != null && helper.m_OnWriteCompleteDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint!.Unadvise(helper.m_dwCookie);
                            // Teardown happens only when the list just emptied, whichever of the
                            // three events the remaining helpers served.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This event uses the same pattern again and stores its handler in
        /// m_OperationCompleteDelegate.
        /// </summary>
        public event _ILMXProxyServerEvents_OperationCompleteEventHandler OperationComplete
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var helper = new _ILMXProxyServerEvents_SinkHelper();
                    m_ConnectionPoint!.Advise(helper, out helper.m_dwCookie);
                    helper.m_OperationCompleteDelegate = value;
                    m_aEventSinkHelpers!.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    var count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = m_aEventSinkHelpers[i];
                        if (helper.m_OperationCompleteDelegate != null && helper.m_OperationCompleteDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint!.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispose unadvises every sink still advised and releases the connection point, so a
        /// later add runs Init again.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // The list is non-null whenever the connection point is, because Init sets
                    // both and every teardown clears both.
                    foreach (var helper in m_aEventSinkHelpers!)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }

    // _ILMXProxyServerEvents2 — v2 push events
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ILMXProxyServerEvents2_SinkHelper : _ILMXProxyServerEvents2
    {
        /// <summary>
        /// The cookie comes from Advise in the second provider and is what that provider's remove
        /// and Dispose pass to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public _ILMXProxyServerEvents2_OnBufferedDataChangeEventHandler? m_OnBufferedDataChangeDelegate;

        /// <summary>
        /// The delegate is assigned after Advise, so a callback arriving before then is dropped by
        /// the null check. The ref error array passes through to the delegate unchanged.
        /// </summary>
        public void OnBufferedDataChange(int hClientItem, int status, MxDataType valueType, object value, object timestamp, object quality, ref MXSTATUS_PROXY[] error)
        {
            if (m_OnBufferedDataChangeDelegate != null)
                m_OnBufferedDataChangeDelegate(hClientItem, status, valueType, value, timestamp, quality, ref error);
        }

        internal _ILMXProxyServerEvents2_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnBufferedDataChangeDelegate = null;
        }
    }

    /// <summary>
    /// This provider mirrors the first one for the second events interface, with its own connection
    /// point and helper list and a single buffered data-change event.
    /// </summary>
    internal sealed class _ILMXProxyServerEvents2_EventProvider : _ILMXProxyServerEvents2_Event, IDisposable
    {
        private System.Collections.Generic.List<_ILMXProxyServerEvents2_SinkHelper>? m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint? m_ConnectionPoint;
        private System.WeakReference? m_wkConnectionPointContainer;

        public _ILMXProxyServerEvents2_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference(
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        void Init()
        {
            // The GUID of _ILMXProxyServerEvents2 selects a different connection point from the
            // first provider's, so the two providers never share sinks.
            System.Guid guid = typeof(_ILMXProxyServerEvents2).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer!.Target!).FindConnectionPoint(ref guid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.Generic.List<_ILMXProxyServerEvents2_SinkHelper>();
        }

        public event _ILMXProxyServerEvents2_OnBufferedDataChangeEventHandler OnBufferedDataChange
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var helper = new _ILMXProxyServerEvents2_SinkHelper();
                    m_ConnectionPoint!.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnBufferedDataChangeDelegate = value;
                    m_aEventSinkHelpers!.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    var count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = m_aEventSinkHelpers[i];
                        // Matching uses delegate Equals and removes only the first matching
                        // helper, as in the first provider.
                        if (helper.m_OnBufferedDataChangeDelegate != null && helper.m_OnBufferedDataChangeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint!.Unadvise(helper.m_dwCookie);
                            // count is taken before the removal, so 1 means the last helper just
                            // left and the connection point is released.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// As in the first provider, every sink still advised is unadvised and the connection point
        /// released.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (var helper in m_aEventSinkHelpers!)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The values are set explicitly, so an integer received from the server casts straight to a
    /// member. For example, (EAUTHMODE)2 is eOSUserBased.
    /// </summary>
    public enum EAUTHMODE
    {
        eNone = 0,
        eGalaxyOnly = 1,
        eOSUserBased = 2,
        eOSGroupBased = 3
    }

    /// <summary>
    /// Numbering starts at 1, so default(ELOGIN) is 0 and matches no named member.
    /// </summary>
    public enum ELOGIN
    {
        eInvalidUser = 1,
        eInvalidPassword = 2,
        ePwdChangeInvalid = 3,
        ePwdCahngeSuccess = 4,
        eLoginOK = 5,
        eSecurityNotEnabled = 6
    }

    /// <summary>
    /// Quality is numbered from -1. For example, (DataQuality)3 is DataQualityBad, and a
    /// zero-initialized field reads as DataQualityGood.
    /// </summary>
    public enum DataQuality
    {
        DataQualityUnknown = -1,
        DataQualityGood = 0,
        DataQualityUncertain = 1,
        DataQualityInitializing = 2,
        DataQualityBad = 3
    }

    /// <summary>
    /// Unlike GetTagNameOutInfo, the names are BSTR fields that the marshaler converts to managed
    /// strings. The status is held inline as an MxStatus value rather than behind a pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Guid("4B81976C-90BB-4098-A1BB-F6D85F11E496")]
    public struct GetTagNameOutInfoCS
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string? pGalaxyNameString;
        [MarshalAs(UnmanagedType.BStr)]
        public string? pObjectNameString;
        [MarshalAs(UnmanagedType.BStr)]
        public string? pAttributeNameString;
        public MxStatus pStatus;
    }

    /// <summary>
    /// The field layout is identical to GetTagNameInInfo, so both map onto the same native struct.
    /// This variant adds a Guid attribute.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Guid("EBACE03A-2963-433D-A11E-825C52923F31")]
    public struct GetTagNameInInfoCS
    {
        public int hRef;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string? pReferenceString;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string? pContextString;
        [MarshalAs(UnmanagedType.Interface)]
        public IMxCallback2? pMxCallback2;
        public int callbackId;
    }
}

#pragma warning restore CS1591
