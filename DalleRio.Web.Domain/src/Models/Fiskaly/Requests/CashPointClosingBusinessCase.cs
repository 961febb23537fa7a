using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

/// <summary>
/// Closing amounts of one business case, split per VAT definition.
/// </summary>
public class CashPointClosingBusinessCase
{
    [JsonPropertyName("type")] public CashPointClosingBusinessCaseTypes Type { get; set; }

    [JsonPropertyName("amounts_per_vat_id")]
    public List<CashPointClosingAmountPerVatId> AmountsPerVatId { get; set; }
}
