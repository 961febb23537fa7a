/*
 * Holds one weekday row of the revenue report: its order count and revenue, each with a percentage
 * share beside it.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.Revenue;

public class PerWeekdayAndTimeDataModel
{
    public string DisplayName { get; set; } = null!;
    public DayOfWeek DayOfWeek { get; set; }
    public int OrderCount { get; set; }
    public decimal PercentageOfOrders { get; set; }
    public decimal Revenue { get; set; }
    public decimal PercentageOfRevenue { get; set; }
}
