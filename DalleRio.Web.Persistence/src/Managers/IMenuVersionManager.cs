/*
 * Declares async lookups that return one menu version of a menu: the latest, the latest published,
 * the published one or one chosen by id. It also creates a version from a draft version id.
 */
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Persistence.Entities.Menus;

namespace DalleRio.Web.Persistence.Managers;

public interface IMenuVersionManager
{
    Task<MenuVersionEntity> GetLatestMenuVersionAsync(Guid menuId, CancellationToken cancellationToken);

    Task<MenuVersionEntity> GetLatestPublishedMenuVersionAsync(Guid menuId, CancellationToken cancellationToken);

    Task<MenuVersionEntity> GetMenuVersionAsync(Guid menuId, Guid menuVersionId, CancellationToken cancellationToken);

    Task<MenuVersionEntity> CreateMenuVersionAsync(Guid draftMenuVersionId, MenuVersion menuVersion, CancellationToken cancellationToken);

    Task<MenuVersionEntity> GetPublishedMenuVersionAsync(Guid menuId, CancellationToken cancellationToken);
}
