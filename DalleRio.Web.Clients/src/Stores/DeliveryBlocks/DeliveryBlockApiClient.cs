/*
 * Sends the store's delivery-block requests. Each method builds a path under
 * /api/stores/{storeId}/delivery-blocks and returns the inherited helper's ApiClientResponse
 * unchanged. The fee lookup sits in a separate actions client that is built over the same
 * HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
namespace DalleRio.Web.Clients.Stores.DeliveryBlocks;

internal class DeliveryBlockApiClient : QueryableApiClient, IDeliveryBlockApiClient
{
    public IDeliveryBlockActionsApiClient Actions { get; }
    
    public DeliveryBlockApiClient(HttpClient httpClient) : base(httpClient)
    {
        Actions = new DeliveryBlockActionsApiClient(httpClient);
    }

    public async Task<ApiClientResponse<IEnumerable<DeliveryBlockModel>>> GetDeliveryBlocks(Guid storeId, bool? containsPolygon = null)
    {
        // A null containsPolygon leaves the query value empty, giving containsPolygon= in the URL,
        // while true and false are written as True and False.
        return await GetAsync<IEnumerable<DeliveryBlockModel>>($"/api/stores/{storeId}/delivery-blocks?containsPolygon={containsPolygon}");
    }

    public async Task<ApiClientResponse<DeliveryBlockModel>> GetAsync(Guid storeId, Guid id)
    {
        return await GetAsync<DeliveryBlockModel>($"/api/stores/{storeId}/delivery-blocks/{id}");
    }

    public async Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id)
    {
        return await DeleteAsync($"/api/stores/{storeId}/delivery-blocks/{id}");
    }
    
    public async Task<ApiClientResponse<DeliveryBlockModel>> CreateAsync(DeliveryBlockModel deliveryBlock)
    {
        // The store id is read from the model rather than a parameter. The path has no block id,
        // so create and update share one URL and differ only by HTTP verb.
        return await PostAsync<DeliveryBlockModel, DeliveryBlockModel>($"/api/stores/{deliveryBlock.StoreId}/delivery-blocks", deliveryBlock);
    }
    
    public async Task<ApiClientResponse<DeliveryBlockModel>> UpdateAsync(DeliveryBlockModel deliveryBlock)
    {
        return await PutAsync<DeliveryBlockModel, DeliveryBlockModel>($"/api/stores/{deliveryBlock.StoreId}/delivery-blocks", deliveryBlock);
    }
}
