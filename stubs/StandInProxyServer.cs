// STAND-IN, not the real server: plays the native COM proxy server, which these machines do not
// have (no COM on Linux), so that the library's own event plumbing and a client of it can run.
// Items live in memory only; nothing reaches a plant. For its events it does what the runtime does
// for a COM object: it creates the provider that [ComEventInterface] names, with itself as the
// container, and fires an event by calling every sink advised on that connection point.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Interop.LmxProxy.Stubs
{
    public sealed class StandInProxyServer : LMXProxyServer, _ILMXProxyServerEvents2_Event, IConnectionPointContainer
    {
        internal const int E_INVALIDARG = unchecked((int)0x80070057);
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        // One value per item name, shared by every item added under that name.
        sealed class Tag
        {
            public object Value, Time;
            public int Quality = (int)DataQuality.DataQualityGood;
            public bool HasValue;
        }

        sealed class Item
        {
            public int Handle, Server;
            public Tag Tag;
            public bool Buffered, Advised, Suspended;
            public readonly List<(object Value, object Time, int Quality)> Pending = new();
        }

        readonly object gate = new();
        readonly StandInConnectionPoint events, events2;
        readonly Dictionary<int, Timer> servers = new();
        readonly Dictionary<int, Item> items = new();
        readonly Dictionary<string, Tag> tags = new();
        readonly Dictionary<string, int> users = new();
        _ILMXProxyServerEvents_Event provider;
        _ILMXProxyServerEvents2_Event provider2;
        int lastHandle;

        public StandInProxyServer()
        {
            events = new StandInConnectionPoint(typeof(_ILMXProxyServerEvents).GUID, this);
            events2 = new StandInConnectionPoint(typeof(_ILMXProxyServerEvents2).GUID, this);
        }

        public int Register(string pClientName)
        {
            lock (gate)
            {
                servers.Add(++lastHandle, null);
                return lastHandle;
            }
        }

        public void Unregister(int hLMXServerHandle)
        {
            lock (gate)
            {
                Server(hLMXServerHandle)?.Dispose();
                servers.Remove(hLMXServerHandle);
                foreach (var item in items.Values.Where(i => i.Server == hLMXServerHandle).ToList())
                    items.Remove(item.Handle);
            }
        }

        public int AddItem(int hLMXServerHandle, string strItemDef) => NewItem(hLMXServerHandle, strItemDef, false);

        public int AddItem2(int hLMXServerHandle, string strItemDef, string strItemCtxt) => NewItem(hLMXServerHandle, strItemDef, false);

        public int AddBufferedItem(int hLMXServerHandle, string strItemDef, string strItemCtxt) => NewItem(hLMXServerHandle, strItemDef, true);

        public void RemoveItem(int hLMXServerHandle, int hItem)
        {
            lock (gate)
                items.Remove(Find(hLMXServerHandle, hItem).Handle);
        }

        public void Advise(int hLMXServerHandle, int hItem)
        {
            lock (gate)
            {
                var item = Find(hLMXServerHandle, hItem);
                item.Advised = true;
                if (item.Tag.HasValue)
                    Notify(item);
            }
        }

        public void AdviseSupervisory(int hLMXServerHandle, int hItem) => Advise(hLMXServerHandle, hItem);

        public void UnAdvise(int hLMXServerHandle, int hItem)
        {
            lock (gate)
            {
                var item = Find(hLMXServerHandle, hItem);
                item.Advised = false;
                item.Pending.Clear();
            }
        }

        public void Write(int hLMXServerHandle, int hItem, object pItemValue, int userId) =>
            Write2(hLMXServerHandle, hItem, pItemValue, DateTime.Now, userId);

        public void Write2(int hLMXServerHandle, int hItem, object pItemValue, object pItemTime, int userId)
        {
            lock (gate)
                Store(Find(hLMXServerHandle, hItem), pItemValue, pItemTime);
        }

        public void WriteSecured(int hLMXServerHandle, int hItem, int CurrentUserID, int VerifierUserID, object pItemValue) =>
            WriteSecured2(hLMXServerHandle, hItem, CurrentUserID, VerifierUserID, pItemValue, DateTime.Now);

        /// <summary>
        /// Writes only for a current user id that this server gave, and a verifier id that it gave
        /// or 0 for none; otherwise the write completes with a security error and stores nothing.
        /// </summary>
        public void WriteSecured2(int hLMXServerHandle, int hItem, int CurrentUserID, int VerifierUserID, object pItemValue, object pItemTime)
        {
            lock (gate)
            {
                var item = Find(hLMXServerHandle, hItem);
                if (!users.ContainsValue(CurrentUserID))
                    FireWriteComplete(item, Failed(MxStatusDetail.MX_E_UserNotHavingAccessRights));
                else if (VerifierUserID != 0 && !users.ContainsValue(VerifierUserID))
                    FireWriteComplete(item, Failed(MxStatusDetail.MX_E_VerifierNotHavingVerifyRights));
                else
                    Store(item, pItemValue, pItemTime);
            }
        }

        public int AuthenticateUser(int hLMXServerHandle, string VerifyUser, string VerifyUserPsw) => UserId(hLMXServerHandle, VerifyUser);

        public int ArchestrAUserToId(int hLMXServerHandle, string UserIdGuid) => UserId(hLMXServerHandle, UserIdGuid);

        public void Suspend(int hLMXServerHandle, int hItem, out MxStatus pMxStatus) => SetSuspended(hLMXServerHandle, hItem, true, out pMxStatus);

        public void Activate(int hLMXServerHandle, int hItem, out MxStatus pMxStatus) => SetSuspended(hLMXServerHandle, hItem, false, out pMxStatus);

        /// <summary>
        /// Every period, each buffered item of this registration that collected changes gets them
        /// in one OnBufferedDataChange.
        /// </summary>
        public void SetBufferedUpdateInterval(int hLMXServerHandle, int lUpdateInterval)
        {
            lock (gate)
            {
                Server(hLMXServerHandle)?.Dispose();
                servers[hLMXServerHandle] = new Timer(_ => Flush(hLMXServerHandle), null, lUpdateInterval, lUpdateInterval);
            }
        }

        // Events: each add and remove goes to the provider that the event interface names.

        public event _ILMXProxyServerEvents_OnDataChangeEventHandler OnDataChange
        {
            add => Events.OnDataChange += value;
            remove => Events.OnDataChange -= value;
        }

        public event _ILMXProxyServerEvents_OnWriteCompleteEventHandler OnWriteComplete
        {
            add => Events.OnWriteComplete += value;
            remove => Events.OnWriteComplete -= value;
        }

        public event _ILMXProxyServerEvents_OperationCompleteEventHandler OperationComplete
        {
            add => Events.OperationComplete += value;
            remove => Events.OperationComplete -= value;
        }

        public event _ILMXProxyServerEvents2_OnBufferedDataChangeEventHandler OnBufferedDataChange
        {
            add => Events2.OnBufferedDataChange += value;
            remove => Events2.OnBufferedDataChange -= value;
        }

        _ILMXProxyServerEvents_Event Events
        {
            get { lock (gate) return provider ??= Provider<_ILMXProxyServerEvents_Event>(); }
        }

        _ILMXProxyServerEvents2_Event Events2
        {
            get { lock (gate) return provider2 ??= Provider<_ILMXProxyServerEvents2_Event>(); }
        }

        T Provider<T>() => (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this);

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid == typeof(_ILMXProxyServerEvents).GUID)
                ppCP = events;
            else if (riid == typeof(_ILMXProxyServerEvents2).GUID)
                ppCP = events2;
            else
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
        }

        /// <summary>
        /// This throws NotImplementedException. A COM IConnectionPointContainer hands back an
        /// enumerator over its connection points, so code that enumerates them instead of calling
        /// FindConnectionPoint fails here.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        // Helpers; each runs with the lock held.

        Timer Server(int hLMXServerHandle) =>
            servers.TryGetValue(hLMXServerHandle, out var timer) ? timer : throw new COMException("Unknown server handle.", E_INVALIDARG);

        Item Find(int hLMXServerHandle, int hItem)
        {
            Server(hLMXServerHandle);
            if (!items.TryGetValue(hItem, out var item) || item.Server != hLMXServerHandle)
                throw new COMException("Unknown item handle.", E_INVALIDARG);
            return item;
        }

        int NewItem(int hLMXServerHandle, string name, bool buffered)
        {
            lock (gate)
            {
                Server(hLMXServerHandle);
                if (!tags.TryGetValue(name, out var tag))
                    tags.Add(name, tag = new Tag());
                var item = new Item { Handle = ++lastHandle, Server = hLMXServerHandle, Tag = tag, Buffered = buffered };
                items.Add(item.Handle, item);
                return item.Handle;
            }
        }

        int UserId(int hLMXServerHandle, string user)
        {
            lock (gate)
            {
                Server(hLMXServerHandle);
                if (!users.TryGetValue(user, out var id))
                    users.Add(user, id = users.Count + 1);
                return id;
            }
        }

        void SetSuspended(int hLMXServerHandle, int hItem, bool suspended, out MxStatus pMxStatus)
        {
            lock (gate)
            {
                var item = Find(hLMXServerHandle, hItem);
                item.Suspended = suspended;
                pMxStatus = new MxStatus { success = Ok.success, category = Ok.category, detectedBy = Ok.detectedBy };
                foreach (_ILMXProxyServerEvents sink in events.Sinks)
                {
                    var error = new[] { Ok };
                    sink.OperationComplete(item.Handle, Ok.success, ref error);
                }
            }
        }

        void Store(Item writer, object value, object time)
        {
            var tag = writer.Tag;
            tag.Value = value;
            tag.Time = time;
            tag.HasValue = true;
            FireWriteComplete(writer, Ok);
            foreach (var item in items.Values.Where(i => i.Tag == tag && i.Advised).ToList())
                Notify(item);
        }

        // A suspended item gets nothing; a buffered one collects the change for the next period.
        void Notify(Item item)
        {
            var tag = item.Tag;
            if (item.Suspended)
                return;
            if (item.Buffered)
            {
                item.Pending.Add((tag.Value, tag.Time, tag.Quality));
                return;
            }
            foreach (_ILMXProxyServerEvents sink in events.Sinks)
            {
                var error = new[] { Ok };
                sink.OnDataChange(item.Handle, Ok.success, tag.Value, tag.Quality, tag.Time, ref error);
            }
        }

        void FireWriteComplete(Item item, MXSTATUS_PROXY status)
        {
            foreach (_ILMXProxyServerEvents sink in events.Sinks)
            {
                var error = new[] { status };
                sink.OnWriteComplete(item.Handle, status.success, ref error);
            }
        }

        void Flush(int hLMXServerHandle)
        {
            lock (gate)
            {
                foreach (var item in items.Values.Where(i => i.Server == hLMXServerHandle && i.Pending.Count > 0).ToList())
                {
                    var values = item.Pending.Select(p => p.Value).ToArray();
                    var times = item.Pending.Select(p => p.Time).ToArray();
                    var qualities = item.Pending.Select(p => p.Quality).ToArray();
                    item.Pending.Clear();
                    foreach (_ILMXProxyServerEvents2 sink in events2.Sinks)
                    {
                        var error = new[] { Ok };
                        sink.OnBufferedDataChange(item.Handle, Ok.success, DataTypeOf(values[^1]), values, times, qualities, ref error);
                    }
                }
            }
        }

        static MxDataType DataTypeOf(object value) => value switch
        {
            bool => MxDataType.MxBoolean,
            int => MxDataType.MxInteger,
            float => MxDataType.MxFloat,
            double => MxDataType.MxDouble,
            string => MxDataType.MxString,
            DateTime => MxDataType.MxTime,
            TimeSpan => MxDataType.MxElapsedTime,
            _ => MxDataType.MxDataTypeUnknown
        };

        static readonly MXSTATUS_PROXY Ok = new() { success = 1, category = MxStatusCategory.MxCategoryOk, detectedBy = MxStatusSource.MxSourceRespondingLmx };

        static MXSTATUS_PROXY Failed(MxStatusDetail detail) =>
            new() { success = 0, category = MxStatusCategory.MxCategorySecurityError, detectedBy = MxStatusSource.MxSourceRespondingLmx, detail = (short)detail };
    }

    /// <summary>
    /// One connection point of the stand-in: it keeps each advised sink under a new cookie.
    /// </summary>
    public sealed class StandInConnectionPoint : IConnectionPoint
    {
        readonly Guid iid;
        readonly IConnectionPointContainer container;
        readonly Dictionary<int, object> sinks = new();
        int lastCookie;

        public StandInConnectionPoint(Guid iid, IConnectionPointContainer container)
        {
            this.iid = iid;
            this.container = container;
        }

        internal object[] Sinks
        {
            get { lock (sinks) return sinks.Values.ToArray(); }
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = iid;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = container;

        /// <summary>
        /// This stores any object as a sink without checking that it implements the connection's
        /// interface. A COM connection point queries the sink for that interface and refuses it
        /// with CONNECT_E_CANNOTCONNECT. Here, a wrong sink shows up only later, as an invalid cast
        /// when an event fires.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                if (!sinks.Remove(dwCookie))
                    throw new COMException("No connection under this cookie.", StandInProxyServer.CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>
        /// This throws NotImplementedException, whereas a COM IConnectionPoint returns an
        /// enumerator over its current connections.
        /// </summary>
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
