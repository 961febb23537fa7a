using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Responses;

/// <summary>
/// The fields every MultiSafePay response carries, whatever its payload.
/// </summary>
public class MultiSafePayResponse
{
    [JsonPropertyName("success")]
    public bool Success { get; set; }

    [JsonPropertyName("message")]
    public string? Message { get; set; }

    [JsonPropertyName("errors")]
    public List<MultiSafePayError>? Errors { get; set; }
}

/// <summary>
/// One error of a failed MultiSafePay call: the field or resource it concerns and why.
/// </summary>
public class MultiSafePayError
{
    [JsonPropertyName("uri")]
    public string? Uri { get; set; }

    [JsonPropertyName("message")]
    public string? Message { get; set; }
}
