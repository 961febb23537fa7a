/*
 * States how a profile setting entry stands against what was loaded: unchanged, changed, new or
 * removed.
 */
namespace DalleRio.Web.Components.Services.ProfileSettingsService.Models
{
    public enum ProfileSettingState
    {
        NotModified,
        Modified,
        Added,
        Deleted
    }
}
