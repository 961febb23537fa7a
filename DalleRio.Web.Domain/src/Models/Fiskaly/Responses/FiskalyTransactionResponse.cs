/*
 * Deserializes a transaction response through FiskalyResponse.FromJson, which also stores the raw
 * JSON. The fields map to snake_case names. Names that begin with an underscore hold the type, id,
 * environment and version metadata.
 */
using DalleRio.Web.Domain.Models.Fiskaly.Enums;

using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Responses
{
    public class FiskalyTransactionResponse : FiskalyResponse
    {
        #region Public Properties

        /// <summary>
        /// The JSON field "number" is read into TransactionNumber.
        /// </summary>
        [JsonPropertyName("number")]
        public int TransactionNumber { get; set; }

        [JsonPropertyName("time_start")]
        public long TimeStart { get; set; }

        [JsonPropertyName("client_serial_number")]
        public string ClientSerialNumber { get; set; }

        [JsonPropertyName("tss_serial_number")]
        public string TSSSerialNumber { get; set; }

        /// <summary>
        /// The state arrives as a string, and JsonStringEnumConverter maps it to a
        /// TransactionStates member by name. A string that matches no member makes deserialization
        /// throw.
        /// </summary>
        [JsonPropertyName("state")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public TransactionStates State { get; set; }

        [JsonPropertyName("client_id")]
        public string ClientId { get; set; }

        /// <summary>
        /// Carries the receipt content in a standard_v1 form and a raw form, both mapped by
        /// TSETransactionSchema.
        /// </summary>
        [JsonPropertyName("schema")]
        public TSETransactionSchema Schema { get; set; }

        [JsonPropertyName("revision")]
        public int Revision { get; set; }

        /// <summary>
        /// Revision is the revision this response describes, and LatestRevision is read from a
        /// separate field, so the two can differ.
        /// </summary>
        [JsonPropertyName("latest_revision")]
        public int LatestRevision { get; set; }

        [JsonPropertyName("tss_id")]
        public string TSSId { get; set; }

        [JsonPropertyName("_type")]
        public string Type { get; set; }

        /// <summary>
        /// _id is parsed into a Guid, so a value that is not valid Guid text makes the whole
        /// deserialization fail.
        /// </summary>
        [JsonPropertyName("_id")]
        public Guid TransactionId { get; set; }

        [JsonPropertyName("_env")]
        public string Environment { get; set; }

        [JsonPropertyName("_version")]
        public string Version { get; set; }

        /// <summary>
        /// Like TimeStart, this value is kept as the raw long from the JSON without any conversion.
        /// </summary>
        [JsonPropertyName("time_end")]
        public long TimeEnd { get; set; }

        [JsonPropertyName("qr_code_data")]
        public string QRCodeData { get; set; }

        [JsonPropertyName("log")]
        public TransactionLog Log { get; set; }

        [JsonPropertyName("signature")]
        public TransactionSignature Signature { get; set; }

        #endregion
    }
}
