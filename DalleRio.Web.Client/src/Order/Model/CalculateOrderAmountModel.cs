namespace DalleRio.Web.Client.Pages.Order.Model
{
    /// <summary>
    /// Computed order totals: the subtotal, discount, VAT and the final amount to pay; what the payments
    /// leave: the cash tip to return, the cash paid, what remains and whether it is paid.
    /// </summary>
    public class CalculateOrderAmountModel
    {
        public decimal SubAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal VatAmount { get; set; }
        public decimal AmountToBePaid { get; set; }
        public decimal? ReturnAmount { get; set; }
        public decimal? TotalCashAmount { get; set; }
        public decimal? RemainingAmount { get; set; }
        public bool IsPaid { get; set; }
    }
}
