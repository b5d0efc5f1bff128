using System;
using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
    /// <summary>
    /// Per-item status of an event, with the fields of MxStatus in the same order. It travels in a
    /// SAFEARRAY of records, which is why it carries a record GUID.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Guid("42C9D5EA-5784-495F-8328-99CBCE9A33CC")]
    public struct MXSTATUS_PROXY
    {
        public short success;
        public MxStatusCategory category;
        public MxStatusSource detectedBy;
        public short detail;
    }

    /// <summary>
    /// 100-nanosecond ticks since 1601-01-01 UTC in two 32-bit halves. Combine them as
    /// ((long)dwHighDateTime &lt;&lt; 32) | dwLowDateTime; the low half is unsigned.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _LARGE_INTEGER
    {
        public long QuadPart;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }

    /// <summary>
    /// The standard STATSTG that IStream.Stat fills; the name is a task-memory string.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagSTATSTG
    {
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        public uint type;
        public _ULARGE_INTEGER cbSize;
        public _FILETIME mtime;
        public _FILETIME ctime;
        public _FILETIME atime;
        public uint grfMode;
        public uint grfLocksSupported;
        public Guid clsid;
        public uint grfStateBits;
        public uint reserved;
    }

    /// <summary>
    /// A GUID as an automation record, for user and verifier ids.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct VBGUID
    {
        public int Data1;
        public short Data2;
        public short Data3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Data4;
    }

    /// <summary>
    /// FILETIME as automation clients see it: two signed halves, the low one read as unsigned.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct VBFILETIME
    {
        public int dwLowDateTime;
        public int dwHighDateTime;
    }

    /// <summary>
    /// A 64-bit elapsed time in two signed halves, low part first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct VB_LARGE_INTEGER
    {
        public int LowPart;
        public int HighPart;
    }

    /// <summary>
    /// One locale id with its text. It travels in SAFEARRAYs of records, hence the record GUID.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Guid("73A75BB1-C7D4-4017-9A03-605D23700558")]
    public struct InternationalizedString
    {
        public int locale;
        [MarshalAs(UnmanagedType.BStr)]
        public string value;
    }

    /// <summary>
    /// The object part of an MxHandle. Pack 2 as MxHandle, so the attribute part follows at once.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct MxAutomationObjectHandle
    {
        public int objectId;
    }

    /// <summary>
    /// The attribute part of an MxHandle: the primitive and the attribute within it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct MxAttributeHandle
    {
        public short primitiveId;
        public short attributeId;
    }
}
