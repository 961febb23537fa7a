/*
 * Revenue and order count for one order type, each with its percentage share, all set by the
 * caller.
 */
namespace DalleRio.Web.Domain.Models.Views.KPIs.ManagementReport;

public class KPIRevenuePerOrderTypeViewModel
{
    public string OrderType { get; set; }
    public decimal Revenue { get; set; }
    public decimal PercentageOfRevenue { get; set; }
    public int NumberOfOrders { get; set; }
    public decimal PercentageOfOrders { get; set; }
}
