/*
 * Head section of a cash point closing transaction, with its user and buyer, serialized to JSON
 * under snake_case names. Enum properties go through JsonStringEnumConverter, so they are written
 * as member names rather than numbers, and renaming a member changes the JSON value. Each id field
 * is a string except ClosingClientId, which is a Guid.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

public class CashPointClosingTransactionHead
{
    [JsonPropertyName("type")]
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public CashPointClosingTransactionTypes Type { get; set; }

    [JsonPropertyName("storno")] public bool Storno { get; set; }

    [JsonPropertyName("number")] public int Number { get; set; }

    /// <summary>
    /// Written as plain JSON numbers. No DateTime conversion happens here, so callers must fill in
    /// values that are already converted.
    /// </summary>
    [JsonPropertyName("timestamp_start")]
    public long TimestampStart { get; set; }

    [JsonPropertyName("timestamp_end")]
    public long TimestampEnd { get; set; }

    [JsonPropertyName("user")] public CashPointClosingTransactionUser User { get; set; }

    [JsonPropertyName("buyer")] public CashPointClosingTransactionBuyer Buyer { get; set; }

    [JsonPropertyName("tx_id")] public string TxId { get; set; }

    [JsonPropertyName("transaction_export_id")]
    public string TransactionExportId { get; set; }

    /// <summary>
    /// A Guid is written in its hyphenated string form.
    /// </summary>
    [JsonPropertyName("closing_client_id")]
    public Guid ClosingClientId { get; set; }
}

public class CashPointClosingTransactionUser
{
    [JsonPropertyName("user_export_id")]
    public string UserExportId { get; set; }
}

public class CashPointClosingTransactionBuyer
{
    [JsonPropertyName("name")] public string Name { get; set; }

    [JsonPropertyName("type")]
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public CashPointClosingTransactionBuyerType Type { get; set; }

    [JsonPropertyName("buyer_export_id")]
    public string BuyerExportId { get; set; }
}
