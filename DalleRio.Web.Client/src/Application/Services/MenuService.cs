/*
 * Builds a store's menus by asking the Web API for its product lines, then for each line's menu
 * and latest published menu version, and merging each pair into a MenuCollection.
 */
using DalleRio.Application.Menu.Engine;
using DalleRio.Web.Clients;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// Product lines whose menu has no published version, or that the Web API does not give, are left out.
/// </summary>
[Binding(typeof(IMenuService), Lifetime = ServiceLifetime.Scoped)]
public class MenuService : IMenuService
{
    private readonly IWebApiClient _webApiClient;

    public MenuService(IWebApiClient webApiClient)
    {
        _webApiClient = webApiClient;
    }

    public async Task<IEnumerable<MenuCollection>> GetMenusAsync(Guid storeId)
    {
        var menus = new List<MenuCollection>();
        var productLines = await _webApiClient.Stores.ProductLines.GetAsync(storeId);
        // A failed product-line call yields an empty list, not null and not an exception.
        if (!productLines.Success)
        {
            return menus;
        }

        // Lines are handled one after another with two awaited requests each, so three product
        // lines cost seven requests in total.
        foreach (var productLine in productLines.Content)
        {
            var menu = await _webApiClient.Menus.GetAsync(productLine.MenuId);
            var version = await _webApiClient.Menus.Versions.GetLatestPublishedAsync(productLine.MenuId);
            // Both requests must succeed. Id and Name come from the menu, Description and
            // MasterData from the version, and ProductLineId from the line itself.
            if (menu.Success && version.Success)
            {
                menus.Add(new MenuCollection
                {
                    Id = menu.Content.Id,
                    Name = menu.Content.Name,
                    Description = version.Content.MenuDescription,
                    MasterData = version.Content.MenuMasterData,
                    ProductLineId = productLine.Id
                });
            }
        }

        return menus;
    }
}
