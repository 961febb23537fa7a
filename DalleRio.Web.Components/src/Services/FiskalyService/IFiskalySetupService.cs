/*
 * Contract for the Fiskaly setup steps: the typed calls return null on failure, the admin calls
 * return true or false, and GetCashRegisters is declared non-nullable.
 */
using DalleRio.Web.Components.Services.FiskalyService.Models;
using DalleRio.Web.Domain.Models.Fiskaly.Enums;

namespace DalleRio.Web.Components.Services.FiskalyService;

public interface IFiskalySetupService
{
    Task<AuthenticateResponse?> Authenticate(string apiKey, string apiSecret);

    Task<TSSResponse?> CreateTSS(string bearerToken, Guid tssId);

    Task<TSSResponse?> UpdateTSS(string bearerToken, Guid tssId, TSSStates state);

    /// <summary>
    /// The admin calls take the PIN or PUK as plain string arguments and report only success.
    /// </summary>
    Task<bool> ChangeUnblockAdminPIN(string bearerToken, Guid tssId, string adminPuk, string newAdminPin);

    Task<bool> AuthenticateAdmin(string bearerToken, Guid tssId, string adminPin);

    Task<bool> LogoutAdmin(string bearerToken, Guid tssId);

    Task<ClientResponse?> CreateClient(string bearerToken, Guid tssId, Guid clientId, string serialNumber);

    Task<CashRegisterResponse?> CreateCashRegister(string bearerToken, Guid tssId, Guid clientId, Guid storeId);

    Task<CashRegistersResponse> GetCashRegisters(string bearerToken);
}
