/*
 * Holds a financial report's store, menu and long-valued Start and End range, along with the order
 * groups it displays.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;

public class FinancialDataListViewModel
{
    public Guid StoreId { get; set; }
    public long Start { get; set; }
    public long End { get; set; }
    public Guid MenuId { get; set; }

    public IEnumerable<FinancialGroupedDataViewModel> GroupedFinancialDataOrders { get; set; } =
        new List<FinancialGroupedDataViewModel>();
}
