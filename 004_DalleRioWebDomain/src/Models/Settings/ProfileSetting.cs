namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// One keyed setting of a profile.
/// </summary>
public class ProfileSetting : DynamicColumnValuesEntityBase
{
    public Guid Id { get; set; }

    public Guid ProfileId { get; set; }
}
