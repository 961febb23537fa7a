/*
 * Wraps one transaction of a cash point closing as head, data and security sections, each
 * serialized under its own JSON name.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests
{
    public class CashPointClosingTransaction
    {
        [JsonPropertyName("head")]
        public CashPointClosingTransactionHead Head { get; set; }

        [JsonPropertyName("data")]
        public CashPointClosingTransactionData Data { get; set; }

        [JsonPropertyName("security")]
        public CashPointClosingTransactionSecurity Security { get; set; }
    }
}
