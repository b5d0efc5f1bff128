/*
 * Says which party detected a status: -1 is unknown, then requesting/responding pairs, even for
 * requesting and odd for responding, so 3 is responding Nmx.
 */
namespace Interop.LmxProxy
{
    public enum MxStatusSource
    {
        MxSourceUnknown = -1,
        MxSourceRequestingLmx = 0,
        MxSourceRespondingLmx = 1,
        MxSourceRequestingNmx = 2,
        MxSourceRespondingNmx = 3,
        MxSourceRequestingAutomationObject = 4,
        MxSourceRespondingAutomationObject = 5
    }
}
