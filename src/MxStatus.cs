/*
 * Status record holding a success flag, a category, a detecting source and a detail code.
 */
using System.Runtime.InteropServices;

namespace Interop.LmxProxy
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MxStatus
    {
        /// <summary>
        /// With 4-byte packing, two padding bytes follow this short, so category sits at offset 4,
        /// detectedBy at 8, detail at 12 and the struct takes 16 bytes.
        /// </summary>
        public short success;
        public MxStatusCategory category;
        public MxStatusSource detectedBy;
        public short detail;
    }
}
