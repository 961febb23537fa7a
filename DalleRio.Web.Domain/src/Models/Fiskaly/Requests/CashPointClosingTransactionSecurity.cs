/*
 * Pairs a TSS transaction id with an error message under snake_case JSON names.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

public class CashPointClosingTransactionSecurity
{
    [JsonPropertyName("tss_tx_id")] public string TSSTxId { get; set; }

    [JsonPropertyName("error_message")] public string ErrorMessage { get; set; }
}
