/*
 * Holds discount caps, one as a money amount and one as a percentage.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

public class DiscountSettings
{
    public decimal MaxAmount { get; set; }

    public decimal MaxPercentage { get; set; }
}
