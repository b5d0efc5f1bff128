/*
 * Checks the event wiring from subscription to delivery. The constructor registers with the stub
 * server, and xUnit builds a new instance for each test, so every test has its own server, handle,
 * items and user table. Each test subscribes handlers through the public events, drives items with
 * server calls and asserts on what the handlers recorded. The closing theory looks only at type
 * metadata, checking that each coclass interface names its class and carries its default
 * interface's GUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Interop.LmxProxy;
using Interop.LmxProxy.Stubs;
using Xunit;

namespace Interop.LmxProxy.Tests
{
    /// <summary>
    /// The server jobs through the library's event providers and sink helpers, joined to the
    /// stand-in server as the example joins them. No test removes the last handler of an event:
    /// that ends in Marshal.ReleaseComObject, which only a real COM connection point satisfies.
    /// </summary>
    public class ProxyServerTests
    {
        /// <summary>
        /// The field is typed as the coclass interface LMXProxyServer, so the calls and
        /// subscriptions go through that interface rather than the stub's own members.
        /// </summary>
        readonly LMXProxyServer server = new StandInProxyServer();
        readonly int handle;

        public ProxyServerTests()
        {
            handle = server.Register("tests");
        }

        [Fact]
        public void DataChange_AfterAdviseAndWrite_PassesEveryArgumentInItsPlace()
        {
            var calls = new List<(int Item, int Status, object Value, int Quality, object Time, MXSTATUS_PROXY[] Error)>();
            // The handler keeps the error array it was given, so the last assertion can inspect
            // the status the server put into it.
            server.OnDataChange += (int hItem, int status, object value, int quality, object time, ref MXSTATUS_PROXY[] error) =>
                calls.Add((hItem, status, value, quality, time, error));
            var item = server.AddItem(handle, "Tank1.Level");
            server.Advise(handle, item);
            // A fixed time lets the assertion compare the boxed time for equality. A time from
            // DateTime.Now would never match.
            var time = new DateTime(2026, 1, 2, 3, 4, 5);

            // Write2 also fires OnWriteComplete, but only OnDataChange has a handler here, so
            // exactly one call is expected.
            server.Write2(handle, item, 42, time, 0);

            var call = Assert.Single(calls);
            // Status 1 is the Ok status. The quality is Good because that is the default of a tag
            // whose quality nothing has set.
            Assert.Equal((item, 1, (object)42, (int)DataQuality.DataQualityGood, (object)time), (call.Item, call.Status, call.Value, call.Quality, call.Time));
            Assert.Equal(MxStatusCategory.MxCategoryOk, Assert.Single(call.Error).category);
        }

        [Fact]
        public void Write_FiresWriteCompleteForTheWritersItem()
        {
            var completed = new List<(int Item, int Status)>();
            server.OnWriteComplete += (int hItem, int status, ref MXSTATUS_PROXY[] error) => completed.Add((hItem, status));
            var item = server.AddItem(handle, "Pump7.Speed");

            server.Write(handle, item, 1500, 0);

            // The item is never advised, yet WriteComplete still fires once. This shows that write
            // completion does not depend on Advise.
            Assert.Equal(new[] { (item, 1) }, completed);
        }

        [Fact]
        public void WriteSecured_WritesOnlyForAUserIdTheServerGave()
        {
            var statuses = new List<MXSTATUS_PROXY>();
            var values = new List<object>();
            server.OnWriteComplete += (int hItem, int status, ref MXSTATUS_PROXY[] error) => statuses.Add(error[0]);
            server.OnDataChange += (int hItem, int status, object value, int quality, object time, ref MXSTATUS_PROXY[] error) => values.Add(value);
            var item = server.AddItem(handle, "Valve3.Open");
            server.Advise(handle, item);
            // The stub ignores the password and numbers users from 1 in the order they are first
            // seen. This server has seen one user, so user is 1 and user + 1 is an id it never
            // gave.
            var user = server.AuthenticateUser(handle, "operator", "secret");

            server.WriteSecured(handle, item, user, 0, true);
            // With an unknown current user, the write completes with success 0 and a security
            // error, and it stores nothing. That is why values holds only true and statuses is
            // success 1 then 0.
            server.WriteSecured(handle, item, user + 1, 0, false);

            Assert.Equal(new object[] { true }, values);
            Assert.Equal(new short[] { 1, 0 }, statuses.Select(s => s.success));
            Assert.Equal(MxStatusCategory.MxCategorySecurityError, statuses[1].category);
        }

        [Fact]
        public void SuspendAndActivate_FireOperationComplete_AndASuspendedItemGetsNoDataChange()
        {
            var operations = new List<int>();
            var values = new List<object>();
            server.OperationComplete += (int hItem, int status, ref MXSTATUS_PROXY[] error) => operations.Add(hItem);
            server.OnDataChange += (int hItem, int status, object value, int quality, object time, ref MXSTATUS_PROXY[] error) => values.Add(value);
            var item = server.AddItem(handle, "Tank2.Level");
            server.Advise(handle, item);

            // Suspend comes before the write of 1. The suspended item drops that change rather
            // than queueing it, and Activate does not replay it, so values holds only 2.
            server.Suspend(handle, item, out var suspended);
            server.Write(handle, item, 1, 0);
            server.Activate(handle, item, out var activated);
            server.Write(handle, item, 2, 0);

            // Suspend and Activate each fire one OperationComplete for the item.
            Assert.Equal(new[] { item, item }, operations);
            Assert.Equal(new object[] { 2 }, values);
            Assert.Equal((short)1, suspended.success);
            Assert.Equal((short)1, activated.success);
        }

        [Fact]
        public void BufferedItem_DeliversItsChangesWithTheirTypeAndValuesInOrder()
        {
            // The buffered event is reached through the second source event interface, which the
            // stub also implements.
            var buffered = (_ILMXProxyServerEvents2_Event)server;
            var types = new List<MxDataType>();
            var values = new List<object>();
            using var all = new ManualResetEventSlim();
            buffered.OnBufferedDataChange += (int hItem, int status, MxDataType type, object value, object time, object quality, ref MXSTATUS_PROXY[] error) =>
            {
                // Flushes run on a timer thread while the test thread reads the lists after Wait,
                // so both sides lock values.
                lock (values)
                {
                    types.Add(type);
                    values.AddRange((object[])value);
                    // The three writes may land in one flush or be spread over several, so the
                    // handler counts values, not calls.
                    if (values.Count == 3)
                        all.Set();
                }
            };
            var item = server.AddBufferedItem(handle, "Flow1.Rate", "");
            server.Advise(handle, item);
            // The interval is 20 ms. Until this call the registration has no timer, and pending
            // changes would only collect.
            server.SetBufferedUpdateInterval(handle, 20);

            foreach (var value in new[] { 10, 20, 30 })
                server.Write(handle, item, value, 0);

            // The 10 s bound makes a timer that never fires fail the test instead of hanging it.
            Assert.True(all.Wait(TimeSpan.FromSeconds(10)));
            lock (values)
            {
                Assert.Equal(new object[] { 10, 20, 30 }, values);
                Assert.All(types, type => Assert.Equal(MxDataType.MxInteger, type));
            }
        }

        [Fact]
        public void RemovingOneOfTwoHandlers_StopsOnlyThatOne_AndRemovingOneNeverAddedChangesNothing()
        {
            var calls = new List<string>();
            _ILMXProxyServerEvents_OnWriteCompleteEventHandler first = (int hItem, int status, ref MXSTATUS_PROXY[] error) => calls.Add("first");
            _ILMXProxyServerEvents_OnWriteCompleteEventHandler second = (int hItem, int status, ref MXSTATUS_PROXY[] error) => calls.Add("second");
            _ILMXProxyServerEvents_OnWriteCompleteEventHandler never = (int hItem, int status, ref MXSTATUS_PROXY[] error) => calls.Add("never");
            // Removing before anything was added is the first use of the event. It must not throw,
            // and it must leave no handler behind.
            server.OnWriteComplete -= never;
            server.OnWriteComplete += first;
            server.OnWriteComplete += second;
            var item = server.AddItem(handle, "Mixer1.Mode");

            // Removing a handler that was never added must leave first and second in place.
            server.OnWriteComplete -= never;
            server.Write(handle, item, 1, 0);
            server.OnWriteComplete -= first;
            server.Write(handle, item, 2, 0);

            // The first write reaches first and then second. After first is removed, the second
            // write reaches only second.
            Assert.Equal(new[] { "first", "second", "second" }, calls);
        }

        [Fact]
        public void ASinkMadeForOneEvent_IgnoresTheOthers()
        {
            int dataChanges = 0, writes = 0, operations = 0;
            server.OnDataChange += (int hItem, int status, object value, int quality, object time, ref MXSTATUS_PROXY[] error) => dataChanges++;
            server.OnWriteComplete += (int hItem, int status, ref MXSTATUS_PROXY[] error) => writes++;
            server.OperationComplete += (int hItem, int status, ref MXSTATUS_PROXY[] error) => operations++;
            var item = server.AddItem(handle, "Heater1.Power");
            server.Advise(handle, item);

            // The advised item's write fires one OnWriteComplete and one OnDataChange but no
            // OperationComplete. Each handler must therefore count only its own event, not calls
            // made on the shared sink.
            server.Write(handle, item, 7.5, 0);

            Assert.Equal((1, 1, 0), (dataChanges, writes, operations));
        }

        [Theory]
        [InlineData(typeof(LMXProxyServer), typeof(LMXProxyServerClass), typeof(ILMXProxyServer5))]
        [InlineData(typeof(MxValue), typeof(MxValueClass), typeof(IMxValue))]
        [InlineData(typeof(MxReference), typeof(MxReferenceClass), typeof(IMxReference))]
        [InlineData(typeof(MxConnection), typeof(MxConnectionClass), typeof(IMxSupervisoryConnection))]
        [InlineData(typeof(ProcessLocale), typeof(ProcessLocaleClass), typeof(IProcessLocale))]
        [InlineData(typeof(AccessManager), typeof(AccessManagerClass), typeof(IAccessManagerHost))]
        public void EachCoclassInterface_NamesItsCoclass_UnderTheGuidOfItsDefaultInterface(Type coclassInterface, Type coclass, Type defaultInterface)
        {
            // CoClassAttribute is what lets C# compile new on the interface. If it named the wrong
            // class, such code would create the wrong object.
            Assert.Equal(coclass, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
            Assert.True(coclassInterface.IsAssignableFrom(coclass));
            // The coclass interface must carry the default interface's GUID, so that a cast
            // through either one refers to the same COM interface.
            Assert.Equal(defaultInterface.GUID, coclassInterface.GUID);
        }
    }
}
