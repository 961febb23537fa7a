/*
 * Represents one order row in a financial report, with its provider, status and payments. Its
 * total methods sum the Value of matching entries in OrderPayments by payment type, and
 * TotalPayment sums all of them. Every total, including the overall one, returns zero when Status
 * is Cancelled, so cancelled orders add nothing to report sums.
 */
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Views.Reports.FinancialReport
{
    public class FinancialDataOrderViewModel : DalleRio.Web.Domain.Models.Resources.Order.Order
    {
        public string ProviderName { get; set; }
        public ExternalOrderStatusTypes Status { get; set; }
        public DalleRio.Web.Domain.Models.Resources.Order.Order Order { get; set; }
        public DateTime? CompletedAt { get; set; }

        /// <summary>
        /// Cash and Return payments are summed together. For example, Cash 20 plus Return 5 on an
        /// order that is not cancelled gives 25, while the same payments on a cancelled order give
        /// 0.
        /// </summary>
        public decimal TotalCash()
        {
            return Status != ExternalOrderStatusTypes.Cancelled
                ? OrderPayments.Where(x => x.Type == PaymentTypes.Cash || x.Type == PaymentTypes.Return)
                    .Sum(i => i.Value)
                : decimal.Zero;
        }

        public decimal TotalOnline()
        {
            return Status != ExternalOrderStatusTypes.Cancelled
                ? OrderPayments.Where(x => x.Type == PaymentTypes.Online).Sum(i => i.Value)
                : decimal.Zero;
        }

        public decimal TotalBankcard()
        {
            return Status != ExternalOrderStatusTypes.Cancelled
                ? OrderPayments.Where(x => x.Type == PaymentTypes.Card).Sum(i => i.Value)
                : decimal.Zero;
        }

        public decimal TotalCoupon()
        {
            return Status != ExternalOrderStatusTypes.Cancelled
                ? OrderPayments.Where(x => x.Type == PaymentTypes.Voucher).Sum(i => i.Value)
                : decimal.Zero;
        }

        public decimal TotalInvoice()
        {
            return Status != ExternalOrderStatusTypes.Cancelled
                ? OrderPayments.Where(x => x.Type == PaymentTypes.Invoice).Sum(i => i.Value)
                : decimal.Zero;
        }

        public decimal TotalGiftCard()
        {
            return Status != ExternalOrderStatusTypes.Cancelled
                ? OrderPayments.Where(x => x.Type == PaymentTypes.Giftcard).Sum(i => i.Value)
                : decimal.Zero;
        }

        /// <summary>
        /// Sums every payment regardless of type. With Card 30 and Cash 20 it returns 50, while
        /// TotalBankcard returns 30. An empty payment list yields 0.
        /// </summary>
        public decimal TotalPayment()
        {
            return Status != ExternalOrderStatusTypes.Cancelled
                ? OrderPayments.Sum(i => i.Value)
                : decimal.Zero;
        }

        /// <summary>
        /// Starts as an empty list, so every total is 0 until payments are added.
        /// </summary>
        public ICollection<OrderPayment> OrderPayments { get; set; } = new List<OrderPayment>();
    }
}
