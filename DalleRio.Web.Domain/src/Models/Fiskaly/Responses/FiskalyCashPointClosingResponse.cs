/*
 * Deserializes a cash point closing response on top of FiskalyResponse, so FromJson also keeps the
 * raw JSON. JsonStringEnumConverter reads the state from its string name, and the error details
 * sit alongside it.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Responses
{
    public class FiskalyCashPointClosingResponse : FiskalyResponse
    {
        [JsonPropertyName("closing_id")]
        public string ClosingId { get; set; }

        [JsonPropertyName("cash_point_closing_export_id")]
        public int CashPointClosingExportId { get; set; }

        [JsonPropertyName("state")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public CashPointClosingState State { get; set; }

        [JsonPropertyName("error")]
        public CashPointClosingError Error { get; set; }
    }
}
