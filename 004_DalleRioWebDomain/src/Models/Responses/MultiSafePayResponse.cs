using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Responses;

/// <summary>
/// The fields every MultiSafePay response carries, whatever its payload.
/// </summary>
public class MultiSafePayResponse
{
    [JsonPropertyName("success")]
    public bool Success { get; set; }
}
