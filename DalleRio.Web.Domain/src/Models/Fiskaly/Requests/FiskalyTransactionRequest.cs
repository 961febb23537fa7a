/*
 * Transaction request body: the state is written by enum member name, the client id as a string,
 * and the schema as a nested object, all under snake_case JSON names.
 */
using System.Text.Json.Serialization;
using DalleRio.Web.Domain.Models.Fiskaly.Enums;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

public class FiskalyTransactionRequest
{
    [JsonPropertyName("state")]
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public TransactionStates State { get; set; }

    [JsonPropertyName("client_id")] public string ClientId { get; set; }

    [JsonPropertyName("schema")] public TSETransactionSchema Schema { get; set; }
}
