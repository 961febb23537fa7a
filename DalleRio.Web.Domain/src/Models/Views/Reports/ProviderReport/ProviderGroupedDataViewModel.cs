/*
 * Groups a provider's entries and derives three values from them, recomputed on each access: order
 * count, revenue as the sum of each entry's Order.Amount, and unique customers by distinct
 * CustomerId.
 */
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Views.Reports.ProviderReport
{
    public class ProviderGroupedDataViewModel
    {
        public string ProviderName { get; set; }
        public int OrderCount => ProviderDataViewModels.Count();
        public decimal Revenue => ProviderDataViewModels.Sum(i => i.Order.Amount);

        /// <summary>
        /// Uses the same rounding as the product report, so Revenue 50 out of 200 returns 25. A
        /// totalRevenue of 0 throws.
        /// </summary>
        public int PercentageOfTotalRevenue(decimal totalRevenue)
        {
            return Convert.ToInt32(100 * Revenue / totalRevenue);
        }

        public int UniqueCustomers => ProviderDataViewModels.Select(i => i.CustomerId).Distinct().Count();
        public IEnumerable<ProdiverDataViewModel> ProviderDataViewModels { get; set; } = new List<ProdiverDataViewModel>();
    }
}
