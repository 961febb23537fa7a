// Stand-in for DalleRio.Identity's organisation registry service: reads the organisation, its stores
// and its Web API address from the identity server at the setting "IdentityUrl", and keeps each
// organisation once read.
using System.Collections.Concurrent;
using System.Net.Http.Json;
using Microsoft.Extensions.Configuration;

namespace DalleRio.Identity.Registry;

public class OrganisationEnvironmentRegistry : IOrganisationEnvironmentRegistry
{
    /// <summary>
    /// Shared by every instance, as the registry is handed out anew with each typed HttpClient; a
    /// kept organisation is answered at once, without waiting on the server.
    /// </summary>
    private static readonly ConcurrentDictionary<Guid, OrganisationEnvironment> Read = new();

    private readonly IConfiguration _configuration;
    private readonly HttpClient _httpClient;

    public OrganisationEnvironmentRegistry(IConfiguration configuration, HttpClient httpClient)
    {
        _configuration = configuration;
        _httpClient = httpClient;
    }

    public async Task<OrganisationEnvironment> GetOrganisationEnvironmentAsync(Guid organisationId)
    {
        if (Read.TryGetValue(organisationId, out var organisation))
        {
            return organisation;
        }

        var response = await _httpClient.GetAsync(new Uri(new Uri(_configuration["IdentityUrl"]), $"api/organisations/{organisationId}"));
        organisation = response.IsSuccessStatusCode ? await response.Content.ReadFromJsonAsync<OrganisationEnvironment>() : null;
        return organisation is null ? null : Read.GetOrAdd(organisationId, organisation);
    }
}
