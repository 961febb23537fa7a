/*
 * Summarises invoice-paid orders per customer with company, contact and address data, totals of
 * tax, order amount and invoiced amount, and the detail lines behind them.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.OrderPaidByInvoiceModel
{
    public class OrderPaidByInvoiceModel
    {
        public string CompanyName { get; set; }
        public string CustomerName { get; set; }
        public string OrderAddress { get; set; }
        public decimal TotalTax { get; set; }
        public decimal OrderAmount { get; set; }
        public decimal PaidByInvoice { get; set; }
        public string Email { get; set; }
        public List<OrderPaidByInvoiceDetailModel> Details { get; set; }

        public bool ShowSubDataTable { get; set; }
    }
}
