/*
 * Holds the payment summary of a cash point closing cash statement under snake_case JSON names:
 * the full and cash amounts, the cash amounts per currency and the amounts per payment type.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests
{
    public class CashPointClosingPayment
    {
        [JsonPropertyName("full_amount")]
        public decimal FullAmount { get; set; }

        [JsonPropertyName("cash_amount")]
        public decimal CashAmount { get; set; }

        [JsonPropertyName("cash_amounts_by_currency")]
        public List<CashPointClosingCashAmountByCurrency> CashAmountsByCurrency { get; set; }

        [JsonPropertyName("payment_types")]
        public List<CashPointClosingPaymentType> PaymentTypes { get; set; }
    }
}
