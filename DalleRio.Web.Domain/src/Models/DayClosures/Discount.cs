/*
 * A discount applied to an order, with its gross, tax and net totals and its tax rate and name.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class Discount
{
    public string Name { get; set; }
    public decimal Total { get; set; }
    public decimal TotalTax { get; set; }
    public decimal TotalExTax { get; set; }
    public decimal TaxPercentage { get; set; }
    public string TaxName { get; set; }
}
