/*
 * Defines the breakdowns a management KPI view can show: revenue per hour, revenue per source, or
 * revenue per order type.
 */
using System;

namespace DalleRio.Web.Domain.Enums.KPIs;

[Flags]
public enum KPIManagementViewTypes
{
    RevenuePerHour = 0,
    RevenuePerSource = 1,
    RevenuePerOrderType = 2,
}
