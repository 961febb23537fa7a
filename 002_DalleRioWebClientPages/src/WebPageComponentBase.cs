using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Domain.Options;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace DalleRio.Web.Client;

/// <summary>
/// Base of the program's pages and dialogs: the Web API, the current store and organisation, and
/// the store's culture and time zone.
/// </summary>
public class WebPageComponentBase : MudComponentBase
{
    [Inject] protected ICurrentStoreProvider CurrentStoreProvider { get; set; }
    [Inject] protected RemoteOrganisationOptions OrganisationOptions { get; set; }
    [Inject] protected IJSRuntime JSRuntime { get; set; }

    protected Guid OrganisationId => OrganisationOptions.OrganisationId;

    protected Task<Guid?> GetStoreIdAsync() => CurrentStoreProvider.GetStoreIdAsync();
}
