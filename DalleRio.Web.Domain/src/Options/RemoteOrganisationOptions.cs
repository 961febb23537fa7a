/*
 * Holds the organisation's Guid at position "Organisation", as remote options.
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class RemoteOrganisationOptions : IRemoteOptions
{
    public string Position => "Organisation";

    public Guid OrganisationId { get; set; }
}
