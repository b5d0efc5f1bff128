// A client of the proxy server: writes each item=value pair given on the command line and prints
// the data changes and write completions that come back.

using System;
using System.Linq;
using Interop.LmxProxy;
using Interop.LmxProxy.Stubs;

LMXProxyServer server;
try
{
    server = new LMXProxyServer();
}
catch (PlatformNotSupportedException)
{
    // No COM on this machine: the stand-in in stubs/ plays the server.
    server = new StandInProxyServer();
}

server.OnDataChange += (int hItem, int status, object value, int quality, object time, ref MXSTATUS_PROXY[] error) =>
    Console.WriteLine($"OnDataChange    item {hItem}: value {value}, quality {quality}, time {time:O}, status {status} {Describe(error)}");
server.OnWriteComplete += (int hItem, int status, ref MXSTATUS_PROXY[] error) =>
    Console.WriteLine($"OnWriteComplete item {hItem}: status {status} {Describe(error)}");

int handle = server.Register("Interop.LmxProxy.Example");
var pairs = args.Select(arg => arg.Split('=', 2)).ToList();
var itemHandles = pairs.Select(pair => server.AddItem(handle, pair[0])).ToList();
foreach (var hItem in itemHandles)
    server.Advise(handle, hItem);
for (int i = 0; i < pairs.Count; i++)
{
    Console.WriteLine($"Write           item {itemHandles[i]} ({pairs[i][0]}): {pairs[i][1]}");
    server.Write(handle, itemHandles[i], pairs[i][1], 0);
}
server.Unregister(handle);

static string Describe(MXSTATUS_PROXY[] error) =>
    string.Join(", ", error.Select(s => $"[{s.category}, {s.detectedBy}, detail {s.detail}]"));
