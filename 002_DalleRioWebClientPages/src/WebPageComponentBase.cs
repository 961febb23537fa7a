using System.Globalization;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Identity.Clients;
using DalleRio.Identity.Registry;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Domain.Options;
using DalleRio.Web.Domain.Settings.Store;
using Microsoft.AspNetCore.Components;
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
    [Inject] protected IStoreSettingsCollection StoreSettingsCollection { get; set; }
    [Inject] protected IOrganisationEnvironmentRegistry OrganisationEnvironmentRegistry { get; set; }
    [Inject] protected RemoteOrganisationOptions OrganisationOptions { get; set; }
    [Inject] protected IJSRuntime JSRuntime { get; set; }

    protected Guid OrganisationId => OrganisationOptions.OrganisationId;

    protected CultureInfo StoreCultureInfo => StoreSettingsCollection.StoreSettings.CurrentCultureInfo;

    protected TimeZoneInfo StoreTimeZone => StoreSettingsCollection.StoreSettings.CurrentTimeZoneInfo;

    protected Task<Guid?> GetStoreIdAsync() => CurrentStoreProvider.GetStoreIdAsync();

    protected Task<OrganisationEnvironment> GetOrganisationEnvironmentAsync() =>
        OrganisationEnvironmentRegistry.GetOrganisationEnvironmentAsync(OrganisationId);
}
