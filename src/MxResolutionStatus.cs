/*
 * Reports whether a reference resolved, with -1 marking an undefined state outside 0–2.
 */
namespace Interop.LmxProxy
{
    public enum MxResolutionStatus
    {
        MxReferenceUndefined = -1,
        MxReferenceUnresolved = 0,
        MxReferenceResolved = 1,
        MxReferenceAttributeNotPresent = 2
    }
}
