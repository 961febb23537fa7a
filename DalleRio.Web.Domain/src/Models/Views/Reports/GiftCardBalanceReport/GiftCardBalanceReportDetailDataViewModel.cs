/*
 * One gift card action line with its amount and the store it belongs to, nested under a balance
 * report row.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.GiftCardBalanceReport
{
    public class GiftCardBalanceReportDetailDataViewModel
    {
        public string Action { get; set; }
        public decimal Amount { get; set; }
        public Guid StoreId { get; set; }
        public string StoreName { get; set; }
    }
}
