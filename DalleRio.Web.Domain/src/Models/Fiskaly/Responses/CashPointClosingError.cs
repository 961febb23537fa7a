using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Responses
{
    /// <summary>
    /// Error of a failed cash point closing.
    /// </summary>
    public class CashPointClosingError
    {
        [JsonPropertyName("code")]
        public string Code { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }
    }

    /// <summary>
    /// Operation and time logged for a transaction.
    /// </summary>
    public class TransactionLog
    {
        [JsonPropertyName("operation")]
        public string Operation { get; set; }

        [JsonPropertyName("timestamp")]
        public long Timestamp { get; set; }
    }

    /// <summary>
    /// Signature of a transaction with its counter and algorithm.
    /// </summary>
    public class TransactionSignature
    {
        [JsonPropertyName("value")]
        public string Value { get; set; }

        [JsonPropertyName("algorithm")]
        public string Algorithm { get; set; }

        [JsonPropertyName("counter")]
        public string Counter { get; set; }
    }
}
