/*
 * Two-valued scan state in which on scan is 0, and so is the enum's default.
 */
namespace Interop.LmxProxy
{
    public enum MxScanState
    {
        MxOnScan = 0,
        MxOffScan = 1
    }
}
