/*
 * Records external metadata for a menu: an external menu id and its recipe ids.
 */
namespace DalleRio.Application.Menu;

public interface IMenuMetadataManager
{
    Task CreateMenuApicbaseMetadataAsync(Guid menuId, string apicbaseMenuId, List<string> recipeIds, CancellationToken cancellationToken = default);
}
