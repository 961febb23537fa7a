/*
 * Product report data: the filter's store, menu and long-valued Start and End, plus product groups
 * that start as an empty list.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.ProductReport
{
    public class ProductDataListViewModel
    {
        public Guid StoreId { get; set; }
        public long Start { get; set; }
        public long End { get; set; }
        public Guid MenuId { get; set; }
        public IEnumerable<ProductGroupedDataViewModel> ProductGroupedDataViewModels { get; set; } = new List<ProductGroupedDataViewModel>();
    }
}
