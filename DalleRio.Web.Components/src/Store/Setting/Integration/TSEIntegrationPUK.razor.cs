/*
 * Runs the remaining TSS setup steps in a fixed order: set UNINITIALIZED, set the admin PIN using
 * the PUK, log in as admin, set INITIALIZED, create a client, log admin out, create a cash
 * register, then list cash registers to check the link. All steps share BearerToken and TSSId, and
 * a client id generated midway. The first failing step shows an error snackbar and returns,
 * leaving the dialog open. Only when every step passes does it close with the client id, which the
 * creating dialog parses as a Guid.
 */
using DalleRio.Web.Components.Services.FiskalyService;
using DalleRio.Web.Components.Services.FiskalyService.Models;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Domain.Models.Fiskaly.Enums;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Integration;

public class TSEIntegrationPUKBase: MudComponentBase
{
    [Inject]
    private IFiskalySetupService FiskalyService { get; set; }

    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; }

    [Parameter]
    public Guid StoreId { get; set; }

    [Parameter]
    public Guid TSSId { get; set; }

    [Parameter]
    public string BearerToken { get; set; }

    [Parameter]
    public string PINCode { get; set; }

    [Parameter]
    public string PUKCode { get; set; }

    protected bool Processing { get; set; }
    
    protected async Task ApproveAsync()
    {
        // The finally block clears Processing on every exit, including early returns and
        // exceptions.
        try
        {
            Processing = true;

            // A null result from UpdateTSS is treated as failure here and in the INITIALIZED step
            // below.
            var result = await FiskalyService.UpdateTSS(BearerToken, TSSId, TSSStates.UNINITIALIZED);

            if (result == null)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSSIntegrationPUK.UpdateTSSFailed"], Severity.Error);

                return;
            }

            // Sets PINCode as admin PIN using the PUK; the next step logs in with this same PIN,
            // so it has to succeed first.
            var adminResult = await FiskalyService.ChangeUnblockAdminPIN(BearerToken, TSSId, PUKCode, PINCode);

            if (!adminResult)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSSIntegrationPUK.TSSChangeAdminPINFailed"], Severity.Error);

                return;
            }

            var authAdminResult = await FiskalyService.AuthenticateAdmin(BearerToken, TSSId, PINCode);

            if (!authAdminResult)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSSIntegrationPUK.TSSAuthenticateAdminFailed"], Severity.Error);

                return;
            }

            var updateTSSResult = await FiskalyService.UpdateTSS(BearerToken, TSSId, TSSStates.INITIALIZED);

            if (updateTSSResult == null)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.TSSInitializeFailed"], Severity.Error);

                return;
            }

            // This id is used for CreateClient, CreateCashRegister and the link check, and is the
            // value returned on success.
            var clientId = Guid.NewGuid();

            // StoreId is passed formatted as a string.
            var createClientResult = await FiskalyService.CreateClient(BearerToken, TSSId, clientId, $"{StoreId}");

            if (createClientResult == null)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.TSSClientInitializeFailed"], Severity.Error);

                return;
            }

            // Admin logout happens before the cash register is created, matching the fixed order
            // of steps.
            var logoutAdminResult = await FiskalyService.LogoutAdmin(BearerToken, TSSId);

            if (!logoutAdminResult)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.LogoutAdminFailed"], Severity.Error);

                return;
            }

            var createCashRegisterResult = await FiskalyService.CreateCashRegister(BearerToken, TSSId, clientId, StoreId);

            if (createCashRegisterResult == null)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.CreateCashRegisterFailed"], Severity.Error);

                return;
            }

            var getCashRegisterResult = await FiskalyService.GetCashRegisters(BearerToken);

            // The predicate matches a MASTER register whose TSS id and client id equal these,
            // compared case-insensitively by lowercasing both sides; any other register yields
            // false.
            var isProperlyLinked = getCashRegisterResult.CashRegisters.None(x =>
            {   if (x.CashRegisterType == "MASTER")
                {
                    if (x.TSSId.ToLower() == TSSId.ToString().ToLower())
                    {
                        return x.ClientId.ToLower() == clientId.ToString().ToLower();
                    }
                }

                return false;
            });

            // A true result from None is reported with the same CreateCashRegisterFailed message
            // and keeps the dialog open.
            if (isProperlyLinked)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.CreateCashRegisterFailed"], Severity.Error);

                return;
            }

            // DialogResult.Ok carries the client id as the dialog's Data.
            MudDialog.Close(DialogResult.Ok(clientId));
        }
        finally
        {
            Processing = false;
        }
    }
}
