/*
 * Amount data of a cash point closing transaction: the gross total plus lists of payment types,
 * amounts per tax id and lines, all under snake_case JSON names.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

public class CashPointClosingTransactionData
{
    [JsonPropertyName("full_amount_incl_vat")]
    public decimal FullAmountInclVat { get; set; }

    /// <summary>
    /// Serialized as payment_types. It holds CashPointClosingPaymentType entries, not values of the
    /// PaymentTypes enum used by the day-closure models.
    /// </summary>
    [JsonPropertyName("payment_types")] public List<CashPointClosingPaymentType> PaymentTypes { get; set; }

    [JsonPropertyName("amounts_per_vat_id")]
    public List<CashPointClosingAmountPerVatId> AmountsPerVatId { get; set; }

    [JsonPropertyName("lines")] public List<CashPointClosingTransactionLine> Lines { get; set; }
}
