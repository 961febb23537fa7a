/*
 * Records the Apicbase menu id and recipe ids for a menu in a metadata row with key "apicbase",
 * reusing that row when one exists. The manager reads the row through the injected database
 * context and merges a new details entry into its stored value. It saves only when that entry is
 * not already present.
 */
using DalleRio.Application.Menu;
using DalleRio.Application.Persistence;
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Persistence.Entities.Menus;
using JetBrains.Annotations;
using Microsoft.EntityFrameworkCore;
using static DalleRio.Web.Persistence.Entities.Menus.MenuMetadataEntity;
#nullable disable

namespace DalleRio.Web.Persistence.Managers
{
    [UsedImplicitly]
    [Binding(typeof(IMenuMetadataManager))]
    public class MenuMetadataManager : IMenuMetadataManager
    {
        /// <summary>
        /// Context supplying the MenuMetadata set and the save call.
        /// </summary>
        private readonly IApplicationDbContext _applicationDbContext;

        public MenuMetadataManager(IApplicationDbContext applicationDbContext)
        {
            _applicationDbContext = applicationDbContext;
        }

        public async Task CreateMenuApicbaseMetadataAsync(Guid menuId, string apicbaseMenuId, List<string> recipeIds, CancellationToken cancellationToken = default)
        {
            // Only the first row with this menu id and key is read; any later duplicates are
            // ignored.
            var existing = _applicationDbContext.MenuMetadata.FirstOrDefault(x => x.Key == "apicbase" && x.MenuId == menuId);
            var menuApicBaseMetadata = existing?.GetValue<MenuApicbaseMetadata>() ??
                                       new MenuApicbaseMetadata();

            var create = existing ?? new MenuMetadataEntity();
            // Menu id, key and creation time are set only when no row exists yet.
            if (existing == null)
            {
                create.MenuId = menuId;
                create.Key = "apicbase";
                create.CreatedAt = DateTime.UtcNow;
            }

            var newApicbaseDetails = new ApicbaseDetails
            {
                MenuId = menuId,
                ApicbaseMenuId = apicbaseMenuId,
                RecipeIds = recipeIds
            };
            // Returns before SetValue, Add or SaveChangesAsync when some stored entry equals the
            // new one, so a fresh entity is never added or saved.
            if (!menuApicBaseMetadata.ApicbaseDetails.NullAsEnumerable().All(x => x != newApicbaseDetails))
            {
                return;
            }

            menuApicBaseMetadata.GetOrCreate(newApicbaseDetails);
            create.SetValue(menuApicBaseMetadata);
            // An existing row came from the context's own query, so only a newly built entity is
            // added before saving.
            if (existing == null)
            {
                _applicationDbContext.MenuMetadata.Add(create);
            }
            await _applicationDbContext.SaveChangesAsync(cancellationToken);
        }
    }
}
