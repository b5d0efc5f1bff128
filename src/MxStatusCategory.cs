/*
 * Classes a status outcome: -1 unknown, 0 ok, 1 pending, 2 warning, and 3 through 8 naming kinds
 * of error.
 */
namespace Interop.LmxProxy
{
    public enum MxStatusCategory
    {
        MxStatusCategoryUnknown = -1,
        MxCategoryOk = 0,
        MxCategoryPending = 1,
        MxCategoryWarning = 2,
        MxCategoryCommunicationError = 3,
        MxCategoryConfigurationError = 4,
        MxCategoryOperationalError = 5,
        MxCategorySecurityError = 6,
        MxCategorySoftwareError = 7,
        MxCategoryOtherError = 8
    }
}
