/*
 * Response shapes for the setup service: the first three are deserialised from JSON by their
 * attribute names, while the two cash-register types are filled by hand from JSON objects and so
 * carry no attributes.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Components.Services.FiskalyService.Models;

public class AuthenticateResponse
{
    [JsonPropertyName("access_token")] public string AccessToken { get; set; }
}

public class TSSResponse
{
    [JsonPropertyName("_id")] public string Id { get; set; }
    [JsonPropertyName("state")] public string State { get; set; }
    [JsonPropertyName("admin_puk")] public string AdminPUK { get; set; }
}

public class ClientResponse
{
    [JsonPropertyName("_id")] public string Id { get; set; }
    [JsonPropertyName("serial_number")] public string SerialNumber { get; set; }
    [JsonPropertyName("tss_id")] public string TSSId { get; set; }
}

public class CashRegisterResponse
{
    public string ClientId { get; set; }
    public string CashRegisterType { get; set; }
    public string TSSId { get; set; }
}

public class CashRegistersResponse
{
    /// <summary>
    /// CashRegisters starts as an empty list, so it is never null, even when nothing is assigned.
    /// </summary>
    public List<CashRegisterResponse> CashRegisters { get; set; } = new();
}
