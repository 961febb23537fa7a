/*
 * Init-only record pairing a category name with decimal total amount, revenue and tax values.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.Revenue.Tax;

public record TaxRevenueViewModel
{
    public string Category { get; init; }
    public decimal TotalAmount { get; init; }
    public decimal Revenue { get; init; }
    public decimal Tax { get; init; }
}
