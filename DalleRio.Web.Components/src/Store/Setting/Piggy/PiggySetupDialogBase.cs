using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Web.Clients;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Piggy;

/// <summary>
/// What the Piggy setup dialog closes with: the API key Piggy accepted, or none, and whether a
/// tablet stands on the counter.
/// </summary>
public class PiggyDialogResult
{
    public string? ApiKey { get; set; }

    public bool UseTablet { get; set; }
}

/// <summary>
/// Two-step wizard that links a store to Piggy: each API key entered is checked at Piggy through
/// the Web API, and the dialog closes with the key only once Piggy accepted it.
/// </summary>
public class PiggySetupDialogBase : MudComponentBase
{
    private string? _apiKey;

    [CascadingParameter] protected MudDialogInstance MudDialog { get; set; }

    [Parameter] public Guid StoreId { get; set; }

    [Parameter] public BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }

    [Parameter] public IWebApiClient WebApiClient { get; set; }

    protected bool IsValidApiKey { get; set; }

    protected bool UseTablet { get; set; }

    protected MudWizardStepConfiguration SetupStep { get; set; } = new();

    protected MudWizardStepConfiguration CompleteStep { get; set; } = new();

    protected string? ApiKey
    {
        get => _apiKey;
        set
        {
            _apiKey = value;
            _ = CheckApiKeyAsync();
        }
    }

    protected override void OnInitialized()
    {
        SetupStep = new MudWizardStepConfiguration
        {
            Order = 1,
            Title = L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Step.Setup.Title"],
            Description = L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Step.Setup.Description"],
            IsActive = true,
            IsThatFormStep = true,
            Validate = () => Task.FromResult(SetupStep.IsValid = IsValidApiKey),
            PreviousButton = new MudWizardStepButtonConfiguration
            {
                Text = L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Step.Setup.Cancel"],
                OnClick = () => MudDialog.Cancel(),
                Color = Color.Error
            },
            NextButton = new MudWizardStepButtonConfiguration(Color.Success)
        };

        CompleteStep = new MudWizardStepConfiguration
        {
            Order = 2,
            Title = L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Step.Complete.Title"],
            Description = L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Step.Complete.Description"],
            PreviousButton = new MudWizardStepButtonConfiguration(true)
        };
    }

    /// <summary>
    /// A key counts as valid only when Piggy answered for this very key; a key typed meanwhile
    /// waits for its own answer.
    /// </summary>
    protected async Task CheckApiKeyAsync()
    {
        var apiKey = _apiKey;
        IsValidApiKey = false;
        if (apiKey.IsNullOrWhiteSpace())
        {
            return;
        }

        IsLoading = true;
        await StateHasChangedAsync();
        var response = await WebApiClient.Stores.Piggy.CheckApiKeyAsync(StoreId, apiKey);
        if (apiKey == _apiKey)
        {
            IsValidApiKey = response.Success && response.Content?.Success == true;
            IsLoading = false;
            await StateHasChangedAsync();
        }
    }

    protected void Close() => MudDialog.Close(DialogResult.Ok(new PiggyDialogResult
    {
        ApiKey = IsValidApiKey ? ApiKey : null,
        UseTablet = UseTablet
    }));
}
