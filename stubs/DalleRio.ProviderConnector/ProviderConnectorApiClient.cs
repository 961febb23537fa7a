// Stands in for the DalleRio.ProviderConnector client package: reads the delivery and ordering
// providers from the provider connector service at the HttpClient's base address.
namespace DalleRio.ProviderConnector.Clients;

using DalleRio.ProviderConnector.Domain.Models.Harmony;

public interface IProviderConnectorApiClient
{
    IProvidersApiClient Providers { get; }
}

public interface IProvidersApiClient
{
    Task<ProviderConnectorResponse<IEnumerable<Provider>>> GetAsync();
}

public class ProviderConnectorApiClient(HttpClient httpClient) : IProviderConnectorApiClient, IProvidersApiClient
{
    public IProvidersApiClient Providers => this;

    public Task<ProviderConnectorResponse<IEnumerable<Provider>>> GetAsync() =>
        ProviderConnectorResponse<IEnumerable<Provider>>.GetAsync(httpClient, "api/providers");
}
