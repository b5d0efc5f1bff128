/*
 * Pairs an object handle with an attribute handle, laid out in declared order with no field
 * aligned beyond 2 bytes.
 */
using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct MxHandle
    {
        public MxAutomationObjectHandle @object;
        public MxAttributeHandle attribute;
    }
}
