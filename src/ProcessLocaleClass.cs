/*
 * Declares a COM class that sets and reads locale identifiers at three scopes: process, default
 * and thread. Each scope has a Set taking an int locale id and a Get returning one. The ids stay
 * plain ints with no conversion to a managed culture, and every call is forwarded to the native
 * object behind IProcessLocale and ProcessLocale.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("82807A20-8D26-11D4-A9A3-0060976445E9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ProcessLocaleClass : IProcessLocale, ProcessLocale
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProcessLocale([In] int localeId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetProcessLocale();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultLocale([In] int localeId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDefaultLocale();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetThreadLocale([In] int localeId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetThreadLocale();
    }
}
