/*
 * Sends the requests for the time ranges of one delivery block, all under
 * /api/stores/{storeId}/delivery-blocks/{deliveryBlockId}/ranges, passing each path to an
 * inherited HTTP helper. Reads and deletes take the ids as arguments, while create and update read
 * the store and block ids from the range object itself.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
namespace DalleRio.Web.Clients.Stores.DeliveryBlocks;

public class DeliveryBlockRangeApiClient : ApiClient, IDeliveryBlockRangeApiClient
{
    public DeliveryBlockRangeApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<IEnumerable<DeliveryBlockRange>>> GetAsync(Guid storeId, Guid deliveryBlockId)
    {
        // Returns the block's ranges as a list; the overload below appends a range id to fetch a
        // single one.
        return await GetAsync<IEnumerable<DeliveryBlockRange>>($"/api/stores/{storeId}/delivery-blocks/{deliveryBlockId}/ranges");
    }

    public async Task<ApiClientResponse<DeliveryBlockRange>> GetAsync(Guid storeId, Guid deliveryBlockId, Guid deliveryBlockRangeId)
    {
        return await GetAsync<DeliveryBlockRange>($"/api/stores/{storeId}/delivery-blocks/{deliveryBlockId}/ranges/{deliveryBlockRangeId}");
    }

    public async Task<ApiClientResponse<DeliveryBlockRange>> CreateAsync(DeliveryBlockRange deliveryBlockRange)
    {
        // Create and update use the same collection path with no range id, so only the verb tells
        // them apart.
        return await PostAsync<DeliveryBlockRange, DeliveryBlockRange>($"/api/stores/{deliveryBlockRange.StoreId}/delivery-blocks/{deliveryBlockRange.DeliveryBlockId}/ranges", deliveryBlockRange);
    }
    
    public async Task<ApiClientResponse<DeliveryBlockRange>> UpdateAsync(DeliveryBlockRange deliveryBlockRange)
    {
        return await PutAsync<DeliveryBlockRange, DeliveryBlockRange>($"/api/stores/{deliveryBlockRange.StoreId}/delivery-blocks/{deliveryBlockRange.DeliveryBlockId}/ranges", deliveryBlockRange);
    }
    
    public async Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid deliveryBlockId, Guid deliveryBlockRangeId)
    {
        return await DeleteAsync($"/api/stores/{storeId}/delivery-blocks/{deliveryBlockId}/ranges/{deliveryBlockRangeId}");
    }
}
