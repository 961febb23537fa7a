/*
 * Reads and replaces the organisation-wide settings through the inherited ApiClient helpers. Both
 * calls target the single route /api/settings, using GET to fetch and PUT to write.
 */
using System.Net.Http.Headers;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Web.Clients;

internal class OrganisationSettingsApiClient : ApiClient, IOrganisationSettingsApiClient
{
    public OrganisationSettingsApiClient(HttpClient httpClient) : base(httpClient)
    { }

    public async Task<ApiClientResponse<IEnumerable<OrganisationSetting>>> GetAsync()
    {
        return await GetAsync<IEnumerable<OrganisationSetting>>("/api/settings");
    }

    /// <summary>
    /// The whole collection goes out as the body of one PUT, and the result is typed as the same
    /// collection. Nothing is filtered, merged or checked on this side.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<OrganisationSetting>>> PutAsync(IEnumerable<OrganisationSetting> organisationSettings)
    {
        return await PutAsync<IEnumerable<OrganisationSetting>, IEnumerable<OrganisationSetting>>("/api/settings", organisationSettings);
    }
}
