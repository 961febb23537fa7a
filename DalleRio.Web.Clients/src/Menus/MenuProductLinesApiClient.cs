/*
 * Reads the product lines of one menu and exposes a child client for product line models. Both use
 * the HttpClient instance passed to the constructor.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Menus;

internal class MenuProductLinesApiClient : ApiClient, IMenuProductLinesApiClient
{
    public IProductLineModelsApiClient Models { get; }

    public MenuProductLinesApiClient(HttpClient httpClient) : base(httpClient)
    {
        Models = new ProductLineModelsApiClient(httpClient);
    }

    public async Task<ApiClientResponse<IEnumerable<ProductLine>>> GetAsync(Guid id) =>
        await GetAsync<IEnumerable<ProductLine>>($"/api/menus/{id}/product-lines");
}
