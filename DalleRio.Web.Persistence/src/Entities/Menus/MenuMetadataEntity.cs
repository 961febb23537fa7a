/*
 * Adds a navigation from menu metadata back to its menu, the counterpart of MenuEntity.Metadata.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Menu;

namespace DalleRio.Web.Persistence.Entities.Menus
{
    public class MenuMetadataEntity : MenuMetadata, IMap<MenuMetadata>
    {
        public virtual MenuEntity Menu { get; set; }
    }
}
