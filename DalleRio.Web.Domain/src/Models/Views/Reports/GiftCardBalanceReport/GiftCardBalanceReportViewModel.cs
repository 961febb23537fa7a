/*
 * Summarises gift card sales and redemptions for one store as counts and amounts, together with a
 * balance and detail lines.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.GiftCardBalanceReport
{
    public class GiftCardBalanceReportViewModel
    {
        public Guid StoreId { get; set; }
        public string StoreName { get; set; }
        public int SoldGiftCard { get; set; }
        public decimal SoldGiftCardAmount { get; set; }
        public int RedeenmedGiftCard { get; set; }
        public decimal RedeenmedGiftCardAmount { get; set; }
        public decimal Balance { get; set; }

        /// <summary>
        /// Not initialised here, so it stays null until it is assigned.
        /// </summary>
        public List<GiftCardBalanceReportDetailDataViewModel> DetailDatas { get; set; }
        public bool ShowSubDataTable { get; set; }
    }
}
