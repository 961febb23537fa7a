/*
 * One product entry with ordered quantity and revenue.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.ProductReport
{
    public class ProductDataViewModel
    {
        public string ProductName { get; set; }
        public int OrderedAmount { get; set; }

        public decimal Revenue { get; set; }
    }
}
