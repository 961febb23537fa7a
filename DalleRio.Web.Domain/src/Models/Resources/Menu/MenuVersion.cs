/*
 * Full menu version: MenuVersionBase fields plus the menu description and master data content.
 */
using DalleRio.Application.Menu.Composition;

namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class MenuVersion : MenuVersionBase
{
    public MenuDescription MenuDescription { get; set; } = null!;
    public MenuMasterData MenuMasterData { get; set; } = null!;
}
