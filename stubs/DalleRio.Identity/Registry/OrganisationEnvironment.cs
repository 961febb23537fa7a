// Stand-in for DalleRio.Identity's organisation environment: where an organisation's services run.
namespace DalleRio.Identity.Registry;

public class OrganisationEnvironment
{
    /// <summary>
    /// The address of the organisation's Web API.
    /// </summary>
    public string ApiUri { get; set; }
}
