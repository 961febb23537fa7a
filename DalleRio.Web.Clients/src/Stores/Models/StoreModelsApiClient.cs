/*
 * Fetches a store's menu collections from /api/stores/{storeId}/models/menu-collections.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Serializers;
namespace DalleRio.Web.Clients.Stores.Models;

public class StoreModelsApiClient : ApiClient, IStoreModelsApiClient
{
    public StoreModelsApiClient(HttpClient httpClient) : base(httpClient)
    {
        // The converter is registered in the constructor so it is already in the serializer
        // options before the first GET deserializes menu collections.
        JsonSerializerOptions.Converters.Add(new ComponentConverterDiscriminator());
    }

    public async Task<ApiClientResponse<IEnumerable<MenuCollection>>> GetStoreMenuCollectionsAsync(Guid storeId)
    {
        return await GetAsync<IEnumerable<MenuCollection>>($"/api/stores/{storeId}/models/menu-collections");
    }
}
