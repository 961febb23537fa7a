/*
 * Wraps the store-scoped product-line REST routes. Each method builds a path under
 * /api/stores/{storeId}/product-lines and hands it, with any body, to the inherited ApiClient verb
 * helpers, returning their response unchanged.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.ProductLines;
internal class ProductLinesWebApiClient : ApiClient, IProductLinesWebApiClient
{
    public ProductLinesWebApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    #region Public Methods
    public async Task<ApiClientResponse<ProductLine>> CreateAsync(Guid storeId, ProductLine resource)
    {
        return await PostAsync<ProductLine, ProductLine>($"/api/stores/{storeId}/product-lines", resource);
    }

    public async Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id)
    {
        return await DeleteAsync($"/api/stores/{storeId}/product-lines/{id}");
    }

    public async Task<ApiClientResponse<IEnumerable<ProductLine>>> GetAsync(Guid storeId)
    {
        return await GetAsync<IEnumerable<ProductLine>>($"/api/stores/{storeId}/product-lines");
    }

    public async Task<ApiClientResponse<ProductLine>> GetAsync(Guid storeId, Guid id)
    {
        return await GetAsync<ProductLine>($"/api/stores/{storeId}/product-lines/{id}");
    }

    /// <summary>
    /// The PUT goes to the collection path with no id segment, so the product line to change can
    /// only come from the resource body. storeId only picks the store.
    /// </summary>
    public async Task<ApiClientResponse<ProductLine>> UpdateAsync(Guid storeId, ProductLine resource)
    {
        return await PutAsync<ProductLine, ProductLine>($"/api/stores/{storeId}/product-lines", resource);
    }
    #endregion
}
