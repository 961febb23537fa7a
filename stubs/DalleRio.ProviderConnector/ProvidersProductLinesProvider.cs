// Stands in for the DalleRio.ProviderConnector caching package: the providers linked to a store's
// product lines, read from the provider connector service at the HttpClient's base address.
namespace DalleRio.ProviderConnector.Caching;

using DalleRio.ProviderConnector.Clients;

public class ProvidersProductLines
{
    public int ClientIdentifier { get; set; }

    public Guid ProductLineId { get; set; }

    public Dictionary<string, string> MetaData { get; set; } = new();
}

public interface IProvidersProductLinesProvider
{
    Task<IEnumerable<ProvidersProductLines>> GetAsync(Guid storeId);
}

public class ProvidersProductLinesProvider(HttpClient httpClient) : IProvidersProductLinesProvider
{
    public async Task<IEnumerable<ProvidersProductLines>> GetAsync(Guid storeId)
    {
        var response = await ProviderConnectorResponse<List<ProvidersProductLines>>.GetAsync(httpClient, $"api/stores/{storeId}/providers/productlines");
        return response.Success ? response.Content : new List<ProvidersProductLines>();
    }
}
