/*
 * Holds one product row of the sales-per-product report, with an optional choice, quantity, tax
 * and totals. It may carry sub-rows of the same shape, and ShowSubDataTable, which starts false,
 * tells a view whether to show them.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.SalesPerProductReport;

public class SalesPerProductDataListViewModel
{
    public string Name { get; set; }
    public string? Choice { get; set; }
    public int Quantity { get; set; }
    public decimal Tax { get; set; }
    public decimal TotalEx { get; set; }
    public decimal TotalTax { get; set; }
    public decimal Total { get; set; }
    public List<SubDataListViewModel>? SubData { get; set; }
    public bool ShowSubDataTable { get; set; } = false;
}
