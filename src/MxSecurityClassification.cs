/*
 * Undefined is -1, outside the 0–6 range of named classifications, so testing for 0 through 6
 * separates defined values from undefined ones.
 */
namespace Interop.LmxProxy
{
    public enum MxSecurityClassification
    {
        MxSecurityUndefined = -1,
        MxSecurityFreeAccess = 0,
        MxSecurityOperate = 1,
        MxSecuritySecuredWrite = 2,
        MxSecurityVerifiedWrite = 3,
        MxSecurityTune = 4,
        MxSecurityConfigure = 5,
        MxSecurityViewOnly = 6
    }
}
