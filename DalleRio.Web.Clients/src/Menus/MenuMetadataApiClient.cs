/*
 * Reads the metadata list of one menu, with the menu id placed in the path. An optional query
 * function over MenuMetadata is handed to the base GetAsync together with that element type.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Menu;

namespace DalleRio.Web.Clients.Menus;

internal class MenuMetadataApiClient : QueryableApiClient, IMenuMetadataApiClient
{
    public MenuMetadataApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<IEnumerable<MenuMetadata>>> GetAsync(Guid menuId,
        Func<IQueryable<MenuMetadata>, IQueryable<MenuMetadata>>? query = null) =>
        await GetAsync<IEnumerable<MenuMetadata>, MenuMetadata>($"/api/menus/{menuId}/metadata", query);
}
