/*
 * Holds one sub-group row beneath a product group: its quantity, revenue, revenue without tax, tax
 * and share of revenue.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.Revenue.ProductGroup;

public class RevenueOfPerProductSubGroupViewModel
{
    public string Name { get; set; } = null!;
    public decimal Quantity { get; set; }
    public decimal Revenue { get; set; }
    public double PercentageOfRevenue { get; set; }
    public decimal RevenueExTax { get; set; }
    public decimal Tax { get; set; }
}
