/*
 * Holds the identity authority at position "Identity", as remote options.
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class RemoteIdentityOptions : IRemoteOptions
{
    public string Position => "Identity";

    public string Authority { get; set; }
}
