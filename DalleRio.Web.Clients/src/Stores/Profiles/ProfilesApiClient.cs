/*
 * Handles store profiles the same way: each call formats a route under
 * /api/stores/{storeId}/profiles and forwards it to the inherited GET, POST, PUT or DELETE helper,
 * adding nothing of its own.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.Profiles;

public class ProfilesApiClient : ApiClient, IProfilesApiClient
{
    public ProfilesApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<Profile>> GetAsync(Guid storeId, Guid id)
    {
        return await GetAsync<Profile>($"/api/stores/{storeId}/profiles/{id}");
    }

    public async Task<ApiClientResponse<IEnumerable<Profile>>> GetAsync(Guid storeId)
    {
        return await GetAsync<IEnumerable<Profile>>($"/api/stores/{storeId}/profiles");
    }

    public async Task<ApiClientResponse<Profile>> CreateAsync(Guid storeId, Profile resource)
    {
        return await PostAsync<Profile, Profile>($"/api/stores/{storeId}/profiles", resource);
    }

    /// <summary>
    /// Like create, update targets the collection route without an id, so the profile to change is
    /// identified only through the resource sent as the body.
    /// </summary>
    public async Task<ApiClientResponse<Profile>> UpdateAsync(Guid storeId, Profile resource)
    {
        return await PutAsync<Profile, Profile>($"/api/stores/{storeId}/profiles", resource);
    }

    public async Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id)
    {
        return await DeleteAsync($"/api/stores/{storeId}/profiles/{id}");
    }
}
