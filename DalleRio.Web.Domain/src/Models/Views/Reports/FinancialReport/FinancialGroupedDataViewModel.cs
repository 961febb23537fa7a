/*
 * Groups the financial order rows of one provider name, with a flag that tells the view whether to
 * show the nested order table.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.FinancialReport
{
    public class FinancialGroupedDataViewModel
    {
        public string ProviderName { get; set; }
        public bool ShowSubDataTable { get; set; }

        public IEnumerable<FinancialDataOrderViewModel> FinancialDataOrders { get; set; } =
            new List<FinancialDataOrderViewModel>();
    }
}
