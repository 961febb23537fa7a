/*
 * Collects Fiskaly API credentials, generates a six-digit PIN, authenticates and creates a TSS
 * under a new id, then opens the TSEIntegrationPUK dialog with the access token, PIN and returned
 * admin PUK. When that inner dialog returns, its data is parsed as a Guid and this dialog closes
 * with a TSSModel carrying the credentials, INITIALIZED state, TSS id, PIN, PUK and that Guid.
 * Each failed check shows an error snackbar, clears Processing and returns without closing.
 */
using DalleRio.Web.Components.Services.FiskalyService;
using DalleRio.Web.Components.Services.FiskalyService.Models;
using System.Security.Cryptography;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Components.Store.Setting.Integration.Models;
using DalleRio.Web.Domain.Models.Fiskaly.Enums;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Integration;

public class SetupTSEIntegrationSettingsBase : MudComponentBase
{
    [Inject]
    private IFiskalySetupService FiskalyService { get; set; }

    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; }

    [Parameter]
    public Guid StoreId { get; set; }

    protected string FiskalyAPIKey { get; set; }

    protected string FiskalyAPISecret { get; set; }

    protected string TSSPINCode { get; set; }

    protected bool Processing { get; set; }

    protected override void OnInitialized()
    {
        // Each of the six digits is drawn on its own from 0–9 by RandomNumberGenerator, and they
        // are joined as text, so leading zeros are kept, e.g. "047193".
        TSSPINCode = string.Join(string.Empty, Enumerable.Range(0, 6).Select(i => RandomNumberGenerator.GetInt32(0, 10)));
    }

    protected async Task CreateTSEAsync()
    {
        // Processing is cleared on each early return below and again before the PUK dialog opens.
        Processing = true;

        if (string.IsNullOrWhiteSpace(FiskalyAPIKey) ||
            string.IsNullOrWhiteSpace(FiskalyAPISecret) ||
            string.IsNullOrWhiteSpace(TSSPINCode))
        {
            Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.InvalidForm"], Severity.Error);

            Processing = false;

            return;
        }

        // The PIN is editable, so after the blank check this rejects anything under six
        // characters, e.g. "1234"; longer values pass.
        if (TSSPINCode.Length < 6)
        {
            Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.InvalidPINCodeLength"], Severity.Error);

            Processing = false;

            return;
        }

        AuthenticateResponse authResponse = await FiskalyService.Authenticate(FiskalyAPIKey, FiskalyAPISecret);
        
        if (string.IsNullOrWhiteSpace(authResponse?.AccessToken))
        {
            Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSSAuthenticationFailed"], Severity.Error);

            Processing = false;

            return;
        }

        // The TSS id is made here and passed to CreateTSS, then reused for the PUK dialog and the
        // final TSSModel.
        Guid tssId = Guid.NewGuid();

        TSSResponse createTSSResponse = await FiskalyService.CreateTSS(authResponse.AccessToken, tssId);

        // An empty AdminPUK counts as failure because the PUK dialog needs it to set the admin
        // PIN.
        if (string.IsNullOrWhiteSpace(createTSSResponse?.AdminPUK))
        {
            Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.CreateTSSFailed"], Severity.Error);

            Processing = false;

            return;
        }

        Processing = false;

        var parameters = new DialogParameters
        {
            { nameof(TSEIntegrationPUK.StoreId), StoreId },
            { nameof(TSEIntegrationPUK.TSSId), tssId },
            { nameof(TSEIntegrationPUK.BearerToken), authResponse.AccessToken },
            { nameof(TSEIntegrationPUK.PINCode), TSSPINCode },
            { nameof(TSEIntegrationPUK.PUKCode), createTSSResponse.AdminPUK },
        };

        var options = new DialogOptions
        {
            NoHeader = true,
            FullWidth = true,
            CloseButton = false,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true,
            MaxWidth = MaxWidth.Small,
        };

        // Awaiting Result waits until the PUK dialog closes; its Data is then turned to text and
        // parsed with Guid.Parse, which throws on text that is not a Guid.
        var dialog = await DialogService.Show<TSEIntegrationPUK>(null, parameters, options).Result;
        
        MudDialog.Close(new TSSModel(FiskalyAPIKey, FiskalyAPISecret, TSSStates.INITIALIZED, tssId, TSSPINCode, createTSSResponse.AdminPUK, Guid.Parse(dialog.Data.ToString())));
    }

    protected void Cancel()
    {
        MudDialog.Cancel();
    }
}
