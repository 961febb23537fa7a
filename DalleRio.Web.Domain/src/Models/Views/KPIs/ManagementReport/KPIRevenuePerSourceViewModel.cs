/*
 * Revenue and order count for one provider, each with its percentage share, all set by the caller.
 */
namespace DalleRio.Web.Domain.Models.Views.KPIs.ManagementReport;

public class KPIRevenuePerSourceViewModel
{
    public string Provider { get; set; }
    public decimal Revenue { get; set; }
    public decimal PercentageOfRevenue { get; set; }
    public int NumberOfOrders { get; set; }
    public decimal PercentageOfOrders { get; set; }
}
