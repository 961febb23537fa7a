/*
 * Holds one sub-row beneath a sales-per-product row, with the same name, choice, quantity, tax and
 * total fields.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.SalesPerProductReport;

public class SubDataListViewModel
{
    public string Name { get; set; }
    public string? Choice { get; set; }
    public int Quantity { get; set; }
    public decimal Tax { get; set; }
    public decimal TotalEx { get; set; }
    public decimal TotalTax { get; set; }
    public decimal Total { get; set; }
}
