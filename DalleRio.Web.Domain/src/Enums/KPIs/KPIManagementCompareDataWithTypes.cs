/*
 * Defines what management KPI figures are compared against: the previous week at the same time, or
 * the previous week's total.
 */
using System;

namespace DalleRio.Web.Domain.Enums.KPIs;

[Flags]
public enum KPIManagementCompareDataWithTypes
{
    PreviousWeekSameTime = 0,
    PreviousWeekTotal = 1,
}
