/*
 * Groups the four settings clients behind one object so callers can reach them as Organisation,
 * Profile, Store and ProductLine. Every child is built on the HttpClient passed in, so all of them
 * share its base address, default headers and message handlers.
 */
using System.Net.Http.Headers;
using DalleRio.Application.Clients;
using DalleRio.Web.Clients.Settings;
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Web.Clients;

internal class SettingsApiClient : ApiClient, ISettingsApiClient
{
    public IOrganisationSettingsApiClient Organisation { get; }
    public IProfileSettingsApiClient Profile { get; }
    public IStoreSettingsApiClient Store { get; }
    public IStoreProductLineSettingsApiClient ProductLine { get; }

    /// <summary>
    /// The children are created eagerly, once per SettingsApiClient. The base ApiClient holds the
    /// same HttpClient, although this class issues no requests of its own.
    /// </summary>
    public SettingsApiClient(HttpClient httpClient) : base(httpClient)
    {
        Organisation = new OrganisationSettingsApiClient(httpClient);
        Profile = new ProfileSettingsApiClient(httpClient);
        Store = new StoreSettingsApiClient(httpClient);
        ProductLine = new StoreProductLineSettingsApiClient(httpClient);
    }
}
