/*
 * Serializes the head of a cash point closing: the export ids of the first and last transactions
 * it covers, and the export creation time as a long.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests
{
    public class CashPointClosingHead
    {
        [JsonPropertyName("first_transaction_export_id")]
        public string FirstTransactionExportId { get; set; }

        [JsonPropertyName("last_transaction_export_id")]
        public string LastTransactionExportId { get; set; }

        [JsonPropertyName("export_creation_date")]
        public long ExportCreationDate { get; set; }
    }
}
