/*
 * Holds one zipcode row of the revenue report: its amount, revenue and share of revenue.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.Revenue;

public class PerZipcodeDataModel
{
    public string Zipcode { get; set; }
    public decimal Amount { get; set; }
    public decimal Revenue { get; set; }
    public decimal PercentageOfRevenue { get; set; }
}
