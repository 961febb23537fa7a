/*
 * One chart point: a grouped time with today's order count and an average order count.
 */
namespace DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport;

public class KPIReportProductionChartModel
{
    public DateTime GroupedDateTime { get; set; }
    public int TodayNumberOfOrders { get; set; }
    public int AverageNumberOfOrders { get; set; }
}
