/*
 * Reads and replaces the settings of one store at /api/stores/{storeId}/settings. GET returns the
 * list, and PUT sends the whole list and returns the list in the response.
 */
using System.Net.Http.Headers;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Web.Clients;

internal class StoreSettingsApiClient : ApiClient, IStoreSettingsApiClient
{
    public StoreSettingsApiClient(HttpClient httpClient) : base(httpClient)
    { }

    public async Task<ApiClientResponse<IEnumerable<StoreSetting>>> GetAsync(Guid storeId)
    {
        return await GetAsync<IEnumerable<StoreSetting>>($"/api/stores/{storeId}/settings");
    }

    /// <summary>
    /// The body is exactly storeSettings, with nothing merged or filtered here, so a partial list
    /// reaches the server as a partial list.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<StoreSetting>>> PutAsync(Guid storeId,
        IEnumerable<StoreSetting> storeSettings)
    {
       return await PutAsync<IEnumerable<StoreSetting>, IEnumerable<StoreSetting>>($"/api/stores/{storeId}/settings", storeSettings);
    }
}
