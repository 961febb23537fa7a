// Stand-in for DalleRio.Identity's organisation registry service: reads the organisation, its stores
// and its Web API address from the identity server at the setting "IdentityUrl".
using System.Net.Http.Json;
using Microsoft.Extensions.Configuration;

namespace DalleRio.Identity.Registry;

public class OrganisationEnvironmentRegistry : IOrganisationEnvironmentRegistry
{
    private readonly IConfiguration _configuration;
    private readonly HttpClient _httpClient;

    public OrganisationEnvironmentRegistry(IConfiguration configuration, HttpClient httpClient)
    {
        _configuration = configuration;
        _httpClient = httpClient;
    }

    public async Task<OrganisationEnvironment> GetOrganisationEnvironmentAsync(Guid organisationId)
    {
        var response = await _httpClient.GetAsync(new Uri(new Uri(_configuration["IdentityUrl"]), $"api/organisations/{organisationId}"));
        return response.IsSuccessStatusCode ? await response.Content.ReadFromJsonAsync<OrganisationEnvironment>() : null;
    }
}
