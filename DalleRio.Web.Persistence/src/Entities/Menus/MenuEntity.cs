/*
 * Extends the menu model with its versions and metadata. SetShowMenu only clears IsHidden.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Menu;

namespace DalleRio.Web.Persistence.Entities.Menus
{
    public class MenuEntity : Menu, IMap<Menu>
    {
        public ICollection<MenuVersionEntity> Versions { get; set; }

        public ICollection<MenuMetadataEntity> Metadata { get; set; }

        public void SetShowMenu()
        {
            IsHidden = false;
        }
    }
}
