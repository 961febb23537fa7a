/*
 * Defines the three KPI report kinds: production, management and couriers.
 */
using System;

namespace DalleRio.Web.Domain.Enums.KPIs;

[Flags]
public enum KPIReportTypes
{
    Production = 0,
    Management = 1,
    Couriers = 2,
}
