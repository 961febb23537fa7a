using System.Globalization;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Application.Identity;
using DalleRio.Identity.Clients;
using DalleRio.Identity.Registry;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.States;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Options;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Settings.Store;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace DalleRio.Web.Client;

/// <summary>
/// Base of the program's pages and dialogs: the Web API, the current store and organisation, and
/// the store's culture and time zone.
/// </summary>
public class WebPageComponentBase : MudComponentBase
{
    [Inject] protected IIdentityApiClient IdentityApiClient { get; set; }
    [Inject] protected ICurrentStoreProvider CurrentStoreProvider { get; set; }
    [Inject] protected RemoteOrganisationOptions OrganisationOptions { get; set; }
    [Inject] protected IJSRuntime JSRuntime { get; set; }
    [Inject] protected IServiceProvider ServiceProvider { get; set; }

    protected BunnyCdnUrlsOptions BunnyCdnUrlsOptions => ServiceProvider.GetRequiredService<BunnyCdnUrlsOptions>();

    protected BunnyCDNPublicPaths BunnyCDNPublicPaths => new(BunnyCdnUrlsOptions.PublicBaseUrl);

    /// <summary>
    /// Built when a page first calls the Web API or reads a setting, as the program builds its
    /// services on first use.
    /// </summary>
    protected IWebApiClient WebApiClient => ServiceProvider.GetRequiredService<IWebApiClient>();

    protected IStoreSettingsCollection StoreSettingsCollection => ServiceProvider.GetRequiredService<IStoreSettingsCollection>();

    protected Guid OrganisationId => OrganisationOptions.OrganisationId;

    protected IStoreSettings StoreSettings => StoreSettingsCollection.StoreSettings;

    protected IEnvironmentState EnvironmentState => ServiceProvider.GetRequiredService<IEnvironmentState>();

    protected CultureInfo StoreCultureInfo => StoreSettingsCollection.StoreSettings.CurrentCultureInfo;

    protected TimeZoneInfo StoreTimeZone => StoreSettingsCollection.StoreSettings.CurrentTimeZoneInfo;

    protected Task<Guid?> GetStoreIdAsync() => CurrentStoreProvider.GetStoreIdAsync();

    /// <summary>
    /// The current store's country (ISO code such as "NL"), which phone numbers are read in; null
    /// without a store or when the store can't be read.
    /// </summary>
    protected async Task<string> GetISOCountryFieldByCurrentStoreAsync()
    {
        var storeId = await GetStoreIdAsync();
        if (!storeId.HasValue)
        {
            return null;
        }

        var storeApiResponse = await WebApiClient.Stores.GetAsync(storeId.Value);
        return storeApiResponse.Success ? storeApiResponse.Content.ISOCountryField : null;
    }

    /// <summary>
    /// The signed-in user's id, which is the employee's id.
    /// </summary>
    protected Task<Guid> GetLoggedInEmployeeId() =>
        Task.FromResult(ServiceProvider.GetRequiredService<ICurrentClaimsPrincipal>().ClaimsPrincipal.UserId ?? Guid.Empty);

    protected Task<OrganisationEnvironment> GetOrganisationEnvironmentAsync() =>
        ServiceProvider.GetRequiredService<IOrganisationEnvironmentRegistry>().GetOrganisationEnvironmentAsync(OrganisationId);

    /// <summary>
    /// The same rule as the layout's: the current store is Terminated and its termination started
    /// before now (UTC).
    /// </summary>
    protected async Task<bool> IsStoreOnTerminating()
    {
        var storeId = await GetStoreIdAsync();
        if (!storeId.HasValue)
        {
            return false;
        }

        var storeApiResponse = await WebApiClient.Stores.GetAsync(storeId.Value);
        if (!storeApiResponse.Success || storeApiResponse.Content.OperationState != OperationState.Terminated)
        {
            return false;
        }

        var metaData = storeApiResponse.Content.OperationStateMetaData.IsNotNullOrEmpty()
            ? storeApiResponse.Content.OperationStateMetaData.FromJson<OperationStateMetaData>()
            : null;
        return metaData?.TerminationStartDate < DateTime.UtcNow;
    }
}
