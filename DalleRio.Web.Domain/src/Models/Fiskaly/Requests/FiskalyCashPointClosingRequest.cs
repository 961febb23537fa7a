/*
 * Forms the top-level body of a cash point closing request: head, cash statement and transactions,
 * plus the client id as a Guid and an integer export id, each under a snake_case JSON name.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests
{
    public class FiskalyCashPointClosingRequest
    {
        [JsonPropertyName("head")]
        public CashPointClosingHead Head { get; set; }

        [JsonPropertyName("cash_statement")]
        public CashPointClosingCashStatement CashStatement { get; set; }

        [JsonPropertyName("transactions")]
        public List<CashPointClosingTransaction> Transactions { get; set; }

        [JsonPropertyName("client_id")]
        public Guid ClientId { get; set; }

        [JsonPropertyName("cash_point_closing_export_id")]
        public int CashPointClosingExportId { get; set; }
    }
}
