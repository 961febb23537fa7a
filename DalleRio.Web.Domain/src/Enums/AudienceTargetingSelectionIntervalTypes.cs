/*
 * Interval units, numbered implicitly: Day is 0, Week is 1 and Month is 2.
 */
namespace DalleRio.Web.Domain.Enums;

public enum AudienceTargetingSelectionIntervalTypes
{
    Day,
    Week,
    Month
}
