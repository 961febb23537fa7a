/*
 * Request body holding a gift card identifier and a decimal amount.
 */
namespace DalleRio.Web.Domain.Models.Piggy.Request
{
    public class CreatePiggyGiftCardTransactionRequest
    {
        public string GiftCardUuid { get; set; }
        public decimal UnitValue { get; set; }
    }
}
