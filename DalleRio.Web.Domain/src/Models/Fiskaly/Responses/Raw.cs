/*
 * Holds a raw transaction schema as process type and process data strings under snake_case JSON
 * names.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Responses
{
    public class Raw
    {
        [JsonPropertyName("process_type")]
        public string ProcessType { get; set; }

        [JsonPropertyName("process_data")]
        public string ProcessData { get; set; }
    }
}
