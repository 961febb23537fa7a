// Stand-in for DalleRio.Identity's organisation environment: the organisation, its stores and where its services run.
using DalleRio.Identity.Domain.Models;
using DalleRio.Identity.Domain.Models.Stores;

namespace DalleRio.Identity.Registry;

public class OrganisationEnvironment
{
    public Organisation Organisation { get; set; }

    public IEnumerable<Store> Stores { get; set; } = [];

    /// <summary>
    /// The address of the organisation's Web API.
    /// </summary>
    public string ApiUri { get; set; }
}
