/*
 * Holds the filter of the provider report (store, menu and a Start–End range) together with its
 * grouped results, which default to an empty list.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;

public class ProviderDataListViewModel
{
    public Guid StoreId { get; set; }
    public long Start { get; set; }
    public long End { get; set; }
    public Guid MenuId { get; set; }

    public IEnumerable<ProviderGroupedDataViewModel> ProviderGroupedDataViewModels { get; set; } =
        new List<ProviderGroupedDataViewModel>();
}
