/*
 * Lists the KPI metrics that can be selected, with explicit numbers 0 to 12 so each stored value
 * keeps its meaning even if members are reordered.
 */
namespace DalleRio.Web.Domain.Enums.KPIs;

public enum KPIMetricTypes
{
    /// <summary>
    /// None is 0, which is also the value of any unassigned enum field, such as an unset metric
    /// badge in IKPISettings.
    /// </summary>
    None = 0,
    KitchenProduction = 1,
    DriverProduction = 2,
    RevenueVsLaborCosts = 3,
    TotalRevenueExclVAT = 4,
    TotalRevenueInclVAT = 5,
    TotalPendingRevenueInclVAT = 6,
    TotalPendingRevenueExclVAT = 7,
    TotalClockedInEmployees = 8,
    TotalClockedInDrivers = 9,
    LaborCostsPerHour = 10,
    Orders = 11,
    CustomerCount = 12,
}
