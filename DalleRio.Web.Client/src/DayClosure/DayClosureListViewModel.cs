/*
 * Holds one sales channel's revenue row: the count of orders that are not cancelled and their
 * summed amounts.
 */
namespace DalleRio.Web.Client.Pages.DayClosure
{
    public class DayClosureListViewModel
    {
        public string ProviderName { get; set; }
        public int Count { get; set; }
        public decimal Amount { get; set; }
        public decimal AmountExTax { get; set; }
        public decimal AmountTax { get; set; }
    }
}
