/*
 * Manages a store's saved filters over /api/stores/{storeId}/filters: read by page type, create,
 * update, delete and apply. Applying posts a filter and gets back order list rows instead of a
 * stored filter, so unlike create and update its reply type differs from what it sends.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.StoreFilters;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Filters;

public class FilterApiClient : ApiClient, IFilterApiClient
{
    public FilterApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<IEnumerable<StoreFilter>>> GetAsync(Guid storeId, FilterPageType type)
    {
        // The enum is cast to its numeric value, so a type whose underlying value is 2 requests
        // /filters/2.
        return await GetAsync<IEnumerable<StoreFilter>>($"/api/stores/{storeId}/filters/{(int)type}");
    }

    public async Task<ApiClientResponse<StoreFilter>> CreateAsync(Guid storeId, StoreFilter filter)
    {
        return await PostAsync<StoreFilter, StoreFilter>($"/api/stores/{storeId}/filters", filter);
    }

    public async Task<ApiClientResponse<StoreFilter>> UpdateAsync(Guid storeId, StoreFilter filter)
    {
        return await PutAsync<StoreFilter, StoreFilter>($"/api/stores/{storeId}/filters", filter);
    }

    public async Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id)
    {
        return await DeleteAsync($"/api/stores/{storeId}/filters/{id}");
    }

    public async Task<ApiClientResponse<IEnumerable<ExternalOrderListViewModel>>> ApplyFilter(Guid storeId, StoreFilter filter)
    {
        return await PostAsync<StoreFilter, IEnumerable<ExternalOrderListViewModel>>($"/api/stores/{storeId}/filters/apply", filter);
    }
}
