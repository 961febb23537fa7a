/*
 * Holds the provider connector URL at position "ProviderConnector", as remote options.
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class RemoteProviderConnectorOptions : IRemoteOptions
{
    public string Position => "ProviderConnector";

    public string Url { get; set; }
}
