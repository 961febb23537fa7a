/*
 * Store setting for audience targeting with one flag, CustomSelectionActive, whose fallback is
 * false.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IAudienceTargetingSettings))]
public class AudienceTargetingSettings : SettingsBase, IAudienceTargetingSettings
{
    public override string Prefix => "audiencetargeting";

    public AudienceTargetingSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
        // At construction, the key of CustomSelectionActive is registered as a Paid feature in
        // PropertyFeatureTypes.
        PropertyFeatureTypes = new Dictionary<string, FeatureTypes> () { { this.GetPropertyKey<bool>(CustomSelectionActive), FeatureTypes.Paid } };
    }

    public bool CustomSelectionActive
    {
        get => GetStoreSetting(false);
        set => SetStoreSetting(value);
    }
}
