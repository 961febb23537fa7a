/*
 * Fetches the flat menu model of a product line for one sales channel and one sales area. The
 * product line id goes in the path, while the other two ids travel as query string parameters
 * named salesChanneldId and salesAreaId.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Menu.Flat;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Menus;

internal class ProductLineModelsApiClient : ApiClient, IProductLineModelsApiClient
{
    public ProductLineModelsApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<FlatMenu>> GetFlatMenuModelAsync(Guid productLineId, Guid salesChanneldId,
        Guid salesAreaId) =>
        await GetAsync<FlatMenu>(
            $"/api/product-lines/{productLineId}/models/flat-menu?salesChanneldId={salesChanneldId}&salesAreaId={salesAreaId}");
}
