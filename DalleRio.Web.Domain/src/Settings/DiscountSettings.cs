/*
 * Store settings that cap employee discounts by a maximum amount and a maximum percentage; both
 * are decimals that fall back to 0.
 */
namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IDiscountSettings))]
public class DiscountSettings : SettingsBase, IDiscountSettings
{
    public DiscountSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public override string Prefix => "store_employee_discount";

    public decimal MaxAmount
    {
        get => GetStoreSetting(default(decimal));
        set => SetStoreSetting(value);
    }

    public decimal MaxPercentage
    {
        get => GetStoreSetting(default(decimal));
        set => SetStoreSetting(value);
    }
}
