/*
 * Numbers the individual codes of a status. Zero is the only MX_S_ code, and every other member
 * carries the MX_E_ prefix. The codes fall in three separate runs, 1–26, 1000–1017 and 8000, so
 * numbers in the gaps between runs have no name.
 */
namespace Interop.LmxProxy
{
    public enum MxStatusDetail
    {
        /// <summary>
        /// Zero is also the enum's default, so an uninitialized field of this type reads as
        /// MX_S_Success.
        /// </summary>
        MX_S_Success = 0,
        MX_E_RequestTimedOut = 1,
        MX_E_PlatformCommunicationError = 2,
        MX_E_InvalidPlatformId = 3,
        MX_E_InvalidEngineId = 4,
        MX_E_EngineCommunicationError = 5,
        MX_E_InvalidReference = 6,
        MX_E_NoGalaxyRepository = 7,
        MX_E_InvalidObjectId = 8,
        MX_E_ObjectSignatureMismatch = 9,
        MX_E_AttributeSignatureMismatch = 10,
        MX_E_ResolvingAttribute = 11,
        MX_E_ResolvingObject = 12,
        MX_E_WrongDataType = 13,
        MX_E_WrongNumberOfDimensions = 14,
        MX_E_InvalidIndex = 15,
        MX_E_IndexOutOfOrder = 16,
        MX_E_DimensionDoesNotExist = 17,
        MX_E_ConversionNotSupported = 18,
        MX_E_UnableToConvertString = 19,
        MX_E_Overflow = 20,
        MX_E_NmxVersionMismatch = 21,
        MX_E_NmxInvalidCommand = 22,
        MX_E_LmxVersionMismatch = 23,
        MX_E_LmxInvalidCommand = 24,
        MX_E_GalaxyRepositoryBusy = 25,
        MX_E_EngineOverloaded = 26,
        /// <summary>
        /// Opens the second run: a code belongs to it when 1000 ≤ value ≤ 1017, so 1006, for
        /// example, is MX_E_NotReadable.
        /// </summary>
        MX_E_InvalidPrimitiveId = 1000,
        MX_E_InvalidAttributeId = 1001,
        MX_E_InvalidPropertyId = 1002,
        MX_E_IndexOutOfRange = 1003,
        MX_E_DataOutOfRange = 1004,
        MX_E_IncorrectDataType = 1005,
        MX_E_NotReadable = 1006,
        MX_E_NotWriteable = 1007,
        MX_E_WriteAccessDenied = 1008,
        MX_E_UnknownError = 1009,
        MX_E_ObjectInitializing = 1010,
        MX_E_EngineInitializing = 1011,
        MX_E_SecuredWrite = 1012,
        MX_E_VerifiedWrite = 1013,
        MX_E_NoAlarmAckPrivilege = 1014,
        MX_E_AlarmAckedAlready = 1015,
        MX_E_UserNotHavingAccessRights = 1016,
        MX_E_VerifierNotHavingVerifyRights = 1017,
        /// <summary>
        /// The largest member, 8000, still fits in a 16-bit short such as MxStatus.detail, and so
        /// does every other member.
        /// </summary>
        MX_E_AutomationObjectSpecificError = 8000
    }
}
