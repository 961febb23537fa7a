/*
 * Holds the totals of one product line in a store: revenue, revenue without tax and tax, all
 * starting at zero, plus whether the line is active.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.RevenueReport;

public class ProductLineViewModel
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public string Name { get; set; }
    public decimal TotalRevenue { get; set; } = decimal.Zero;
    public decimal TotalRevenueExTax { get; set; } = decimal.Zero;
    public decimal TotalTax { get; set; } = decimal.Zero;
    public bool Active { get; set; }
}
