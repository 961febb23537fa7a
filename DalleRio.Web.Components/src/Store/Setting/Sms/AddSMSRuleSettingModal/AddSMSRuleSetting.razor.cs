/*
 * Dialog code-behind for building or editing an SMS rule by choosing which providers it covers. On
 * initialisation it loads the store's product lines and the provider list, then keeps only visible
 * providers with a nonzero ClientIdentifier that appear among those product lines, one per
 * identifier. Provider buttons toggle entries in SmsRule.Providers by ClientIdentifier. Submit
 * closes the dialog with SmsRule as the result, and cancel closes it without one.
 */
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.ProviderConnector.Caching;
using DalleRio.ProviderConnector.Clients;
using DalleRio.ProviderConnector.Domain.Models.Harmony;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Sms;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Sms.AddSMSRuleSettingModal;

public class AddSMSRuleSettingBase : MudComponentBase
{
    [Parameter] public bool EditMode { get; set; }

    [Parameter] public Guid OrganisationId { get; set; }

    [Parameter] public Guid StoreId { get; set; }

    [Parameter] public SmsRule SmsRule { get; set; } = new SmsRule();

    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!;

    #region Injects

    [Inject] protected IProviderConnectorApiClient ProviderConnectorApiClient { get; set; } = default!;
    [Inject] protected BunnyCdnUrlsOptions BunnyCdnUrlsOptions { get; set; } = default!;
    [Inject] protected IProvidersProductLinesProvider ProvidersProductLinesProvider { get; set; } = default!;

    #endregion
    
    protected BunnyCDNPublicPaths BunnyCDNPublicPaths => new(BunnyCdnUrlsOptions.PublicBaseUrl);
    public List<Provider>? Providers { get; private set; }
    public bool ProvidersLoaded { get; set; }

    public string? NoImagePath { get; set; }
    
    /// <summary>
    /// Recomputed from SmsRule.Providers on every access; it is an empty list when the rule or its
    /// provider list is null.
    /// </summary>
    public List<int> ProviderIdsInSmsRule => SmsRule?.Providers?.Select(x => x.ClientIdentifier).ToList() ?? new List<int>();

    /// <summary>
    /// True when the provider is not yet in the rule.
    /// </summary>
    public bool ProviderButtonDisabled(Provider provider) => !ProviderIdsInSmsRule.Contains(provider.ClientIdentifier);

    protected void ToggleProviderSelection(Provider provider)
    {
        // Matching is by ClientIdentifier only: with rule ids [3, 5], toggling 5 leaves [3] and
        // toggling 7 gives [3, 7]. Unlike ProviderIdsInSmsRule, these branches need
        // SmsRule.Providers to be non-null.
        if (ProviderIdsInSmsRule.Contains(provider.ClientIdentifier))
        {
            SmsRule.Providers.Remove(SmsRule.Providers.First(x => x.ClientIdentifier == provider.ClientIdentifier));
        }
        else
        {
            SmsRule.Providers.Add(new ProviderModel() { ClientIdentifier = provider.ClientIdentifier, ProviderName = provider.ProviderName });
        }
    }

    protected override async Task OnInitializedAsync()
    {
        var productLines = await GetProvidersProductLinesAsync();
        
        var providersResponse = await ProviderConnectorApiClient.Providers.GetAsync();
        // Set whether or not the call succeeded, so the view can stop waiting even when Providers
        // stays null.
        ProvidersLoaded = true;
        // If the request fails or no product lines came back, Providers stays null.
        if (providersResponse.Success && productLines.IsNotNullOrEmpty())
        {
            // A provider is kept only if some product line shares its ClientIdentifier. Distinct
            // uses Provider's own equality, so the loop below also collapses different objects
            // sharing an identifier, keeping the first.
            var providers = providersResponse.Content.Where(p => !p.IsHidden && p.ClientIdentifier != 0 && productLines.Any(x => x.ClientIdentifier == p.ClientIdentifier))
                .Distinct().ToList();
            Providers = new List<Provider>();
            foreach (var provider in providers)
            {
                if (!Providers.Any(p => p.ClientIdentifier == provider.ClientIdentifier))
                {
                    Providers.Add(provider);
                }
            }
        }
    }
    protected string GetProviderIcon(string providerName)
    {
        try
        {
            // The icon is looked up by the lowercased provider name with a png extension; any
            // failure is reported and yields an empty path.
            return BunnyCDNPublicPaths.ProviderIcons(providerName.ToLower(), "png");
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
            return string.Empty;
        }
    }
    protected IEnumerable<string> ValidateSmsRuleName(string name)
    {
        if (name.IsNullOrWhiteSpace())
        {
            // A null or whitespace name yields this single localized message; any other name
            // yields nothing and passes validation.
            yield return L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.ValidationSmsRuleName"];
        }
    }

    public void HandleValidSubmit()
    {
        // The result is the same SmsRule object that the provider toggles have been changing.
        MudDialog.Close(DialogResult.Ok(SmsRule));
    }

    protected void CancelBtnClick()
    {
        MudDialog.Cancel();
    }

    /// <summary>
    /// One entry per TypeSmsMessage value, ordered by underlying value as Enum.GetValues returns
    /// them.
    /// </summary>
    public List<TypeSmsMessage> TypeSMSMessageList = Enum.GetValues(typeof(TypeSmsMessage)).Cast<TypeSmsMessage>().ToList();
    
    #region ProvidersProductLines

    /// <summary>
    /// Retrieves the providers' product lines for the store.
    /// </summary>
    /// <returns>An enumerable of ProvidersProductLines.</returns>
    protected async Task<IEnumerable<ProvidersProductLines>> GetProvidersProductLinesAsync()
    {
        try
        {
            // Any exception is passed to ErrorHandler and an empty list is returned instead, which
            // leaves Providers null in OnInitializedAsync.
            return (await ProvidersProductLinesProvider.GetAsync(StoreId)).NullAsEnumerable();
        }
        catch (Exception exception)
        {
            ErrorHandler.ProcessError(exception);
        }

        return new List<ProvidersProductLines>();
    }

    #endregion
}
