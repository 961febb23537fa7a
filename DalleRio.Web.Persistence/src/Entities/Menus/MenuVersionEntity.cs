/*
 * Adds a link from a menu version to its menu, with maps for MenuVersion and MenuVersionBase.
 */
#region

using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Menu;

#endregion

namespace DalleRio.Web.Persistence.Entities.Menus
{
    public class MenuVersionEntity : MenuVersion, IMap<MenuVersion>, IMapTo<MenuVersionBase>
    {
        public virtual MenuEntity MenuEntity { get; set; }
    }
}
