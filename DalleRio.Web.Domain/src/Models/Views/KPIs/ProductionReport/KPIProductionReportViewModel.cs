/*
 * Snapshot of kitchen and delivery load for the production report. For each side it gives
 * clocked-in staff, orders in progress, revenue still to handle, a workload figure and a chart
 * series. It also gives order counts by service type.
 */
namespace DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport;

public class KPIProductionReportViewModel
{
    public int CountOfKitchenEmployeesClockedIn { get; set; }
    public int CurrentCountOfOrdersInKitchen { get; set; }
    public decimal KitchenOrderRevenuesToBePrepared { get; set; }
    public decimal KitchenWorkload { get; set; }
    /// <summary>
    /// Starts empty rather than null, like DeliveryWorkloads, so callers can add chart points
    /// directly.
    /// </summary>
    public List<KPIReportProductionChartModel> KitchenWorkloads { get; set; } = new();

    public int CountOfCourierEmployeesClockedIn { get; set; }
    public int CurrentCountOfOrdersInDelivery { get; set; }
    public decimal DeliveryOrderRevenuesToBeDelivered { get; set; }
    public decimal DeliveryWorkload { get; set; }
    public List<KPIReportProductionChartModel> DeliveryWorkloads { get; set; } = new();

    public int NumberOfInStore { get; set; }
    public int NumberOfTakeout { get; set; }
    public int NumberOfDelivery { get; set; }
    public int NumberOfOutStore { get; set; }
}
