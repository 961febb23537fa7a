/*
 * One hour row: today's revenue, an average over the past four weeks, and labor.
 */
namespace DalleRio.Web.Domain.Models.Views.KPIs.ManagementReport;

public class KPIRevenuePerHourViewModel
{
    public string Hour { get; set; }
    public decimal RevenueToday { get; set; }
    public decimal AvgRevenuePastFourWeeks { get; set; }
    public decimal Labor { get; set; }
}
