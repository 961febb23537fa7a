/*
 * Headline figures for the management report, each paired with the previous week's value. They
 * cover revenue, average order amount, order count and labor as an amount and a percentage, with
 * nothing computed here.
 */
namespace DalleRio.Web.Domain.Models.Views.KPIs.ManagementReport;

public class KPIManagementGeneralViewModel
{
    public decimal Revenue { get; set; }
    public decimal PreviousWeekRevenue { get; set; }
    public decimal AverageOrderAmount { get; set; }
    public decimal PreviousWeekAverageOrderAmount { get; set; }
    public int NumberOfOrders { get; set; }
    public int PreviousWeekNumberOfOrders { get; set; }
    public decimal Labor { get; set; }
    public decimal PercentageOfLabor { get; set; }
    public decimal PreviousWeekLabor { get; set; }
    public decimal PreviousWeekPercentageOfLabor { get; set; }
}
