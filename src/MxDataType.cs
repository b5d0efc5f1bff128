/*
 * Lists the data kinds a value can carry, with -1 for an unknown kind and 0 for no data.
 */
namespace Interop.LmxProxy
{
    public enum MxDataType
    {
        MxDataTypeUnknown = -1,
        MxNoData = 0,
        MxBoolean = 1,
        MxInteger = 2,
        MxFloat = 3,
        MxDouble = 4,
        MxString = 5,
        MxTime = 6,
        MxElapsedTime = 7,
        MxReferenceType = 8,
        MxStatusType = 9,
        MxDataTypeEnum = 10,
        MxSecurityClassificationEnum = 11,
        MxDataQualityType = 12,
        MxQualifiedEnum = 13,
        MxQualifiedStruct = 14,
        MxInternationalizedString = 15,
        MxBigString = 16,
        /// <summary>
        /// Follows MxBigString, so values from 0 up to but not including 17 span MxNoData through
        /// MxBigString.
        /// </summary>
        MxDataTypeEND = 17
    }
}
