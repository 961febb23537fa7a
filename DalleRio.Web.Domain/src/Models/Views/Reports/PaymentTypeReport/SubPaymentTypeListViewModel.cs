
/*
 * One payment type line with its amount, amount excluding tax, count and share ratio.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.PaymentTypeReport
{
    public class SubPaymentTypeListViewModel
    {
        public PaymentTypes Type { get; set; }
        public decimal Amount { get; set; }

        public decimal AmountExTax { get; set; }
        public int Count { get; set; }
        public decimal Ratio { get; set; }
    }
}
