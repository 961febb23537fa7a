/*
 * Fetches the tree of one menu through the base GetAsync at a path built from the menu id. No
 * query function is passed, although the queryable base accepts one.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Menu.Tree;

namespace DalleRio.Web.Clients.Menus;

internal class MenuTreeApiClient : QueryableApiClient, IMenuTreeApiClient
{
    public MenuTreeApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<MenuTree>> GetAsync(Guid menuId) =>
        await GetAsync<MenuTree>($"/api/menus/{menuId}/tree");
}
