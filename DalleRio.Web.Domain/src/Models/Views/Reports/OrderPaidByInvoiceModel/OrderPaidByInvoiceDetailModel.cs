/*
 * One invoice-paid order line with its displayed ticket number, completion date, tax, full order
 * amount and the part paid by invoice.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.OrderPaidByInvoiceModel
{
    public class OrderPaidByInvoiceDetailModel
    {
        public int DisplayTicketNumber { get; set; }

        public DateTime OrderCompleteDate { get; set; }

        public decimal Tax { get; set; }
        public decimal OrderAmount { get; set; }
        public decimal PaidByInvoice { get; set; }
    }
}
