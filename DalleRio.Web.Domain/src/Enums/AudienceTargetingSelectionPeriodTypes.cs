/*
 * Four period choices numbered implicitly 0 to 3; ThisWeek is the default.
 */
namespace DalleRio.Web.Domain.Enums;

public enum AudienceTargetingSelectionPeriodTypes
{
    ThisWeek,
    LastWeek,
    ThisMonth,
    LastMonth
}
