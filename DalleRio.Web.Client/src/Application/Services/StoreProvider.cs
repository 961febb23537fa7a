/*
 * Fetches stores from the Web API by id and caches each successful answer for the life of the
 * scoped instance.
 */
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// Null for a store the Web API does not give.
/// </summary>
[Binding(typeof(IStoreProvider), Lifetime = ServiceLifetime.Scoped)]
public class StoreProvider : IStoreProvider
{
    private readonly IWebApiClient _webApiClient;
    /// <summary>
    /// Only successful lookups are cached, so a failed id is asked for again on the next call.
    /// </summary>
    private readonly Dictionary<Guid, Store> _stores = new();

    public StoreProvider(IWebApiClient webApiClient)
    {
        _webApiClient = webApiClient;
    }

    public async Task<Store> GetAsync(Guid storeId)
    {
        if (!_stores.TryGetValue(storeId, out var store))
        {
            var response = await _webApiClient.Stores.GetAsync(storeId);
            if (!response.Success)
            {
                return null;
            }
            // The cache is filled before returning, so a second call for the same id makes no
            // request.
            store = _stores[storeId] = response.Content;
        }
        return store;
    }
}
