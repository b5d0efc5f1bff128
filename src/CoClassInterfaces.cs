using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
    /// <summary>
    /// Coclass interfaces: each carries the GUID of its class's default interface, and CoClass lets
    /// callers write new MxValue() and get the class that the runtime activates.
    /// </summary>
    [ComImport]
    [Guid("D4905673-9679-4FD3-949C-DC26E10482B0")]
    [CoClass(typeof(MxValueClass))]
    public interface MxValue : IMxValue
    {
    }

    [ComImport]
    [Guid("30B05B02-D834-11D3-8239-00104B5F96A7")]
    [CoClass(typeof(MxReferenceClass))]
    public interface MxReference : IMxReference
    {
    }

    [ComImport]
    [Guid("221799BB-99A5-4BB6-B690-7F875371B6D6")]
    [CoClass(typeof(MxConnectionClass))]
    public interface MxConnection : IMxSupervisoryConnection
    {
    }

    [ComImport]
    [Guid("8CF8B900-8D26-11D4-A9A3-0060976445E9")]
    [CoClass(typeof(ProcessLocaleClass))]
    public interface ProcessLocale : IProcessLocale
    {
    }

    [ComImport]
    [Guid("96469CD1-8EF4-11D2-BF61-00104B5F96A7")]
    [CoClass(typeof(AccessManagerClass))]
    public interface AccessManager : IAccessManagerHost
    {
    }

    /// <summary>
    /// The proxy server, with the events of its first source interface, so that
    /// new LMXProxyServer() creates the server and server.OnDataChange += handler compiles.
    /// </summary>
    [ComImport]
    [Guid("ECEFF506-A752-46E3-9E31-0A8E257C9926")]
    [CoClass(typeof(LMXProxyServerClass))]
    public interface LMXProxyServer : ILMXProxyServer5, _ILMXProxyServerEvents_Event
    {
    }
}
