/*
 * Holds one flag telling whether a custom audience selection is active; unlike most settings here,
 * it does not extend ISettingsBase.
 */
namespace DalleRio.Web.Domain.Settings;

public interface IAudienceTargetingSettings
{
    bool CustomSelectionActive { get; set; }
}
