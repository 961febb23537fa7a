// Stand-in for DalleRio.Identity's organisation registry: finds the environment of an organisation.
namespace DalleRio.Identity.Registry;

public interface IOrganisationEnvironmentRegistry
{
    /// <summary>
    /// Null when the organisation is unknown.
    /// </summary>
    Task<OrganisationEnvironment> GetOrganisationEnvironmentAsync(Guid organisationId);
}
