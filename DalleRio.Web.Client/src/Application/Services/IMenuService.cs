using DalleRio.Application.Menu.Engine;

namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// The menus a store offers: one for each of its product lines, with the menu's latest published
/// version.
/// </summary>
public interface IMenuService
{
    Task<IEnumerable<MenuCollection>> GetMenusAsync(Guid storeId);
}
