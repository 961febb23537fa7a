/*
 * One provider's group in the organisations provider report. Total and Count are plain settable
 * values, not computed from the orders the group holds.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport
{
    public class OrganisationsProviderGroupedDataViewModel
    {
        public string ProviderName { get; set; }
        public decimal Total { get; set; }
        public int Count { get; set; }

        public List<ExternalOrderListViewModel> SubOrderData { get; set; }

        public IEnumerable<OrganisationsProviderDataOrderViewModel> FinancialDataOrders { get; set; } =
            new List<OrganisationsProviderDataOrderViewModel>();
    }
}
