/*
 * Update payload pairing a menu's settings with its menu fields.
 */
namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class UpdateMenuRequest
{
    public MenuSettings Settings { get; set; } = null!;
    public Menu Menu { get; set; } = null!;
}
