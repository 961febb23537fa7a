namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// One keyed setting of a profile.
/// </summary>
public class ProfileSetting : SettingBase
{
    public Guid ProfileId { get; set; }
}
