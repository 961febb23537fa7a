/*
 * Models a transaction schema. Its standard_v1 section holds a receipt with a receipt type,
 * amounts per VAT rate and amounts per payment type, and its raw section reuses the Raw class.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly
{
    public class TSETransactionSchema
    {
        [JsonPropertyName("standard_v1")]
        public StandardV1 StandardV1 { get; set; }

        /// <summary>
        /// The type is qualified as Responses.Raw because this file does not import the Responses
        /// namespace.
        /// </summary>
        [JsonPropertyName("raw")]
        public Responses.Raw Raw { get; set; }
    }
    public class StandardV1
    {
        [JsonPropertyName("receipt")]
        public Receipt Receipt { get; set; }
    }

    public class Receipt
    {
        [JsonPropertyName("receipt_type")]
        public string ReceiptType { get; set; }

        [JsonPropertyName("amounts_per_vat_rate")]
        public AmountsPerVatRate[] AmountsPerVatRate { get; set; }

        [JsonPropertyName("amounts_per_payment_type")]
        public AmountsPerPaymentType[] AmountsPerPaymentType { get; set; }
    }
}
