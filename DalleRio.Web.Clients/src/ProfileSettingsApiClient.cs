/*
 * Reads and replaces the settings of one profile. The profile id is formatted into the route, so
 * both calls address /api/profiles/{profileId}/settings, with GET returning the list and PUT
 * writing it.
 */
using System.Net.Http.Headers;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Web.Clients;

internal class ProfileSettingsApiClient : ApiClient, IProfileSettingsApiClient
{
    public ProfileSettingsApiClient(HttpClient httpClient) : base(httpClient)
    { }

    public async Task<ApiClientResponse<IEnumerable<ProfileSetting>>> GetAsync(Guid profileId)
    {
        return await GetAsync<IEnumerable<ProfileSetting>>($"/api/profiles/{profileId}/settings");
    }

    /// <summary>
    /// profileSettings is sent exactly as given, with no merge or check on profileId here. The
    /// typed answer is the collection the server sends back.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<ProfileSetting>>> PutAsync(Guid profileId,
        IEnumerable<ProfileSetting> profileSettings)
    {
        return await PutAsync<IEnumerable<ProfileSetting>, IEnumerable<ProfileSetting>>($"/api/profiles/{profileId}/settings", profileSettings);
    }
}
