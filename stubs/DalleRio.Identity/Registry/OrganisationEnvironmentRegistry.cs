// Stand-in for DalleRio.Identity's organisation registry service: every organisation is served by
// the Web API whose address the setting "WebApiUrl" gives.
using Microsoft.Extensions.Configuration;

namespace DalleRio.Identity.Registry;

public class OrganisationEnvironmentRegistry : IOrganisationEnvironmentRegistry
{
    private readonly IConfiguration _configuration;

    public OrganisationEnvironmentRegistry(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public Task<OrganisationEnvironment> GetOrganisationAsync(Guid organisationId) =>
        Task.FromResult(_configuration["WebApiUrl"] is { } apiUri
            ? new OrganisationEnvironment { ApiUri = apiUri }
            : null);
}
