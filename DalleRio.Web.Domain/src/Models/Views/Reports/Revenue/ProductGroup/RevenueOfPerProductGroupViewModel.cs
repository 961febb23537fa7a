/*
 * Holds one product group row of the revenue report: its quantity, revenue with and without tax,
 * tax and order count, plus its sub-group rows. SubGroupedData starts as an empty list, so a view
 * can enumerate it without a null check. ShowSubDataTable starts false and tells a view whether to
 * show the sub-group table.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.Revenue.ProductGroup;

public class RevenueOfPerProductGroupViewModel
{
    public string Name { get; set; } = null!;
    public decimal Quantity { get; set; }
    public decimal Revenue { get; set; }
    public double PercentageOfRevenue { get; set; }
    public IEnumerable<RevenueOfPerProductSubGroupViewModel> SubGroupedData { get; set; } = new List<RevenueOfPerProductSubGroupViewModel>();
    public int OrderCount { get; set; }
    public decimal RevenueExTax { get; set; }
    public decimal Tax { get; set; }
    public bool ShowSubDataTable { get; set; } = false;
}
