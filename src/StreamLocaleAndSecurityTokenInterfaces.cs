/*
 * Declares COM interfaces so managed code can call native objects through their vtables. The
 * interfaces cover persisting an object to a stream, reading and setting locale ids at process,
 * default and thread scope, querying a user's identity and group membership, and reading, writing
 * and seeking byte streams. Each interface has a fixed GUID and derives from IUnknown, and each
 * call goes to the vtable slot given by the method's position. Reordering, inserting or removing a
 * method therefore sends calls to the wrong native slot.
 */
namespace Interop.LmxProxy
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// GetClassID from IPersist is declared again here and comes first, because a managed COM
    /// interface builds its vtable only from the methods it declares itself, so inherited slots
    /// must be repeated in order.
    /// </summary>
    [ComImport()]
    [Guid("00000109-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistStream : IPersist
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In()] [MarshalAs(UnmanagedType.Interface)] Interop.LmxProxy.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a plain int flag rather than a bool, so it reaches the native side
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In()] [MarshalAs(UnmanagedType.Interface)] Interop.LmxProxy.IStream pstm, [In()] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
    
    /// <summary>
    /// Each of the three locale scopes has a setter followed by its getter, and that pairing fixes
    /// the slot order.
    /// </summary>
    [ComImport()]
    [Guid("8CF8B900-8D26-11D4-A9A3-0060976445E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProcessLocale
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetProcessLocale([In()] int localeId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetProcessLocale();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultLocale([In()] int localeId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetDefaultLocale();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetThreadLocale([In()] int localeId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetThreadLocale();
    }
    
    /// <summary>
    /// The caller supplies the string and struct buffers for the user id and name, and the object
    /// fills them in.
    /// </summary>
    [ComImport()]
    [Guid("189476D6-63C5-4950-B293-AEEE1A54D906")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISecurityToken
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUserId([In()] [Out()] ref VBGUID userId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUserName([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string bstrUserName);
        
        /// <summary>
        /// The membership answer comes back as the return value, and plStatus carries a separate
        /// status code from the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryGroupMembership([In()] [MarshalAs(UnmanagedType.BStr)] string bstrGroupName, out int plStatus);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetAccessToken();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserFullName();
    }
    
    /// <summary>
    /// The Remote prefix matches the remoted form of the COM stream methods. pv is declared as a
    /// single byte, so the buffer is passed by the address of its first byte, and cb gives the
    /// count.
    /// </summary>
    [ComImport()]
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
    }
    
    /// <summary>
    /// The two ISequentialStream methods are repeated first so that IStream's own methods land
    /// after them in the vtable.
    /// </summary>
    [ComImport()]
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : Interop.LmxProxy.ISequentialStream
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// dlibMove is a signed offset from the origin chosen by dwOrigin (0 start, 1 current, 2
        /// end). For example, at position 10, moving -4 with origin 1 returns 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In()] _LARGE_INTEGER dlibMove, [In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In()] _ULARGE_INTEGER libNewSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([In()] [MarshalAs(UnmanagedType.Interface)] Interop.LmxProxy.IStream pstm, [In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In()] uint grfCommitFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        
        /// <summary>
        /// Locked regions are described by offset, length and lock type, and an unlock is expected
        /// to repeat the same three values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);
        
        /// <summary>
        /// The clone reads the same bytes but keeps its own seek position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out Interop.LmxProxy.IStream ppstm);
    }
}
