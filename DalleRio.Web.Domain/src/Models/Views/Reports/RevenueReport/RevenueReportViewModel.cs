/*
 * Holds a store's revenue report: its revenue, revenue without tax and tax, which start at zero,
 * and optional per-product-line rows.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.RevenueReport;

public class RevenueReportViewModel
{
    public Guid StoreId { get; set; }
    public string StoreName { get; set; }
    public decimal TotalRevenue { get; set; } = decimal.Zero;
    public decimal TotalRevenueExTax { get; set; } = decimal.Zero;
    public decimal TotalTax { get; set; } = decimal.Zero;
    public IEnumerable<ProductLineViewModel>? SubProductLineData { get; set; }
}
