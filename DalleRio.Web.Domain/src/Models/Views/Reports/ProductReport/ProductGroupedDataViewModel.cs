/*
 * Groups product entries under one name. OrderedAmount and Revenue are recomputed from the list on
 * each access.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.ProductReport
{
    public class ProductGroupedDataViewModel
    {
        public string ProductName { get; set; }
        public int OrderedAmount => ProductDataViewModels.Sum(x => x.OrderedAmount);

        public decimal Revenue => ProductDataViewModels.Sum(x => x.Revenue);

        /// <summary>
        /// Rounds 100 × Revenue ÷ totalRevenue to the nearest integer. Revenue 25 out of 80 gives
        /// 31.25 and returns 31. A totalRevenue of 0 throws a divide-by-zero exception.
        /// </summary>
        public int PercentageOfTotalRevenue(decimal totalRevenue)
        {
            return Convert.ToInt32(100 * Revenue / totalRevenue);
        }

        public IEnumerable<ProductDataViewModel> ProductDataViewModels { get; set; } = new List<ProductDataViewModel>();
    }
}
