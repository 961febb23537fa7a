/*
 * Every public call builds its address with Sign or Dsfinvk and goes through SendAsync. SendAsync
 * sends the body as JSON, adds the token when one is given, and turns a non-success status or an
 * HttpRequestException into null. The boolean methods report only whether that null came back, and
 * the cash-register calls read raw JsonObject answers that ToCashRegister maps by hand. No token
 * is kept between calls, so callers pass Authenticate's AccessToken to every later call.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using DalleRio.Web.Components.Services.FiskalyService.Models;
using DalleRio.Web.Domain.Models.Fiskaly.Enums;
using Microsoft.Extensions.Configuration;

namespace DalleRio.Web.Components.Services.FiskalyService;

/// <summary>
/// Sets up a store's TSE at Fiskaly: the signing API (its address the setting "FiskalySignUrl")
/// holds the TSS, its admin and its clients; the DSFinV-K API (the setting "FiskalyDsfinvkUrl")
/// holds the cash registers. Every call but Authenticate carries the bearer token Authenticate
/// gave; a failed call answers null or false.
/// </summary>
[Binding(typeof(IFiskalySetupService))]
public class FiskalySetupService(HttpClient httpClient, IConfiguration configuration) : IFiskalySetupService
{
    /// <summary>
    /// The setting is joined straight onto the route, so it must end with a slash, or a base ending
    /// in v2 plus auth becomes v2auth; the built-in base is used only when the setting is missing.
    /// </summary>
    private string Sign(string route) => $"{configuration["FiskalySignUrl"] ?? "https://kassensichv-middleware.fiskaly.com/api/v2/"}{route}";

    private string Dsfinvk(string route) => $"{configuration["FiskalyDsfinvkUrl"] ?? "https://dsfinvk.fiskaly.com/api/v1/"}{route}";

    /// <summary>
    /// No token is passed here, so SendAsync adds no Authorization header.
    /// </summary>
    public Task<AuthenticateResponse?> Authenticate(string apiKey, string apiSecret) =>
        SendAsync<AuthenticateResponse>(HttpMethod.Post, Sign("auth"), null, new { api_key = apiKey, api_secret = apiSecret });

    /// <summary>
    /// A PUT with an empty JSON object creates the TSS under the id the caller chooses.
    /// </summary>
    public Task<TSSResponse?> CreateTSS(string bearerToken, Guid tssId) =>
        SendAsync<TSSResponse>(HttpMethod.Put, Sign($"tss/{tssId}"), bearerToken, new { });

    /// <summary>
    /// The state is sent as the enum member's name through string interpolation, so a member named
    /// X travels as "X".
    /// </summary>
    public Task<TSSResponse?> UpdateTSS(string bearerToken, Guid tssId, TSSStates state) =>
        SendAsync<TSSResponse>(HttpMethod.Patch, Sign($"tss/{tssId}"), bearerToken, new { state = $"{state}" });

    /// <summary>
    /// The JsonObject answer is used only to test for success and is then discarded.
    /// </summary>
    public async Task<bool> ChangeUnblockAdminPIN(string bearerToken, Guid tssId, string adminPuk, string newAdminPin) =>
        await SendAsync<JsonObject>(HttpMethod.Patch, Sign($"tss/{tssId}/admin"), bearerToken, new { admin_puk = adminPuk, new_admin_pin = newAdminPin }) is not null;

    public async Task<bool> AuthenticateAdmin(string bearerToken, Guid tssId, string adminPin) =>
        await SendAsync<JsonObject>(HttpMethod.Post, Sign($"tss/{tssId}/admin/auth"), bearerToken, new { admin_pin = adminPin }) is not null;

    public async Task<bool> LogoutAdmin(string bearerToken, Guid tssId) =>
        await SendAsync<JsonObject>(HttpMethod.Post, Sign($"tss/{tssId}/admin/logout"), bearerToken, new { }) is not null;

    public Task<ClientResponse?> CreateClient(string bearerToken, Guid tssId, Guid clientId, string serialNumber) =>
        SendAsync<ClientResponse>(HttpMethod.Put, Sign($"tss/{tssId}/client/{clientId}"), bearerToken, new { serial_number = serialNumber });

    public async Task<CashRegisterResponse?> CreateCashRegister(string bearerToken, Guid tssId, Guid clientId, Guid storeId)
    {
        // The register is stored under the client id and sent as MASTER for the given TSS, with
        // fixed brand, model and EUR currency, and the store id in its metadata.
        var cashRegister = await SendAsync<JsonObject>(HttpMethod.Put, Dsfinvk($"cash_registers/{clientId}"), bearerToken, new
        {
            cash_register_type = new { type = "MASTER", tss_id = $"{tssId}" },
            brand = "DalleRio",
            model = "DalleRio",
            base_currency_code = "EUR",
            metadata = new { store_id = $"{storeId}" }
        });
        return cashRegister is null ? null : ToCashRegister(cashRegister);
    }

    public async Task<CashRegistersResponse> GetCashRegisters(string bearerToken)
    {
        // A null body means the GET request goes out without content.
        var response = await SendAsync<JsonObject>(HttpMethod.Get, Dsfinvk("cash_registers"), bearerToken, null);
        return new CashRegistersResponse
        {
            CashRegisters = (response?["data"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(ToCashRegister).ToList()
        };
    }

    /// <summary>
    /// Any absent field becomes an empty string, so an answer without cash_register_type gives
    /// empty CashRegisterType and TSSId.
    /// </summary>
    private static CashRegisterResponse ToCashRegister(JsonObject cashRegister) => new()
    {
        ClientId = (string?)cashRegister["client_id"] ?? string.Empty,
        CashRegisterType = (string?)cashRegister["cash_register_type"]?["type"] ?? string.Empty,
        TSSId = (string?)cashRegister["cash_register_type"]?["tss_id"] ?? string.Empty
    };

    private async Task<T?> SendAsync<T>(HttpMethod method, string address, string? bearerToken, object? body) where T : class
    {
        try
        {
            // The body is attached only when one is given; a null body leaves the request without
            // content.
            var request = new HttpRequestMessage(method, address) { Content = body is null ? null : JsonContent.Create(body) };
            if (bearerToken is not null)
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearerToken);
            }

            using var response = await httpClient.SendAsync(request);
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }

            // An empty success answer, or a JSON null, becomes a new T instead of null, so the
            // boolean methods count it as success; T needs a parameterless constructor for
            // Activator.
            return response.Content.Headers.ContentLength == 0 ? Activator.CreateInstance<T>() : await response.Content.ReadFromJsonAsync<T>() ?? Activator.CreateInstance<T>();
        }
        catch (HttpRequestException)
        {
            return null;
        }
    }
}
