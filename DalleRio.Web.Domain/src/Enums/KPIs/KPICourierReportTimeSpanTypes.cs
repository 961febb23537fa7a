/*
 * Defines the time spans a courier KPI report can cover: the last hour, today, or a range between
 * two dates.
 */
using System;

namespace DalleRio.Web.Domain.Enums.KPIs;

[Flags]
public enum KPICourierReportTimeSpanTypes
{
    LastHour = 0,
    Today = 1,
    BetweenTwoDate = 2
}
