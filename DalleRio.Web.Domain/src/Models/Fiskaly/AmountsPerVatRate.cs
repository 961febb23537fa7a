using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly
{
    /// <summary>
    /// Receipt amount at one VAT rate.
    /// </summary>
    public class AmountsPerVatRate
    {
        [JsonPropertyName("vat_rate")]
        public string VatRate { get; set; }

        [JsonPropertyName("amount")]
        public string Amount { get; set; }
    }

    /// <summary>
    /// Receipt amount paid with one payment type.
    /// </summary>
    public class AmountsPerPaymentType
    {
        [JsonPropertyName("payment_type")]
        public string PaymentType { get; set; }

        [JsonPropertyName("amount")]
        public string Amount { get; set; }
    }
}
