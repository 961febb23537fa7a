/*
 * Report periods numbered implicitly 0 to 5, from Today to AllTime.
 */
namespace DalleRio.Web.Domain.Enums;

public enum PeriodTypes
{
    Today,
    Yesterday,
    ThisWeek,
    ThisMonth,
    ThisYear,
    AllTime
}
