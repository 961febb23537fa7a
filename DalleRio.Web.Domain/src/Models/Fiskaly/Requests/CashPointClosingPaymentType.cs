using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

/// <summary>
/// Amount paid with one payment type in one currency.
/// </summary>
public class CashPointClosingPaymentType
{
    [JsonPropertyName("type")] public CashPointClosingPaymentTypes Type { get; set; }
    [JsonPropertyName("currency_code")] public string CurrencyCode { get; set; }
    [JsonPropertyName("amount")] public decimal Amount { get; set; }
}

/// <summary>
/// Cash amount in one currency.
/// </summary>
public class CashPointClosingCashAmountByCurrency
{
    [JsonPropertyName("currency_code")] public string CurrencyCode { get; set; }
    [JsonPropertyName("amount")] public decimal Amount { get; set; }
}
