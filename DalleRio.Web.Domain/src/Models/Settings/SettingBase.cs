namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// One stored keyed setting, of whichever scope (organisation, store, profile, product line).
/// </summary>
public class SettingBase : DynamicColumnValuesEntityBase
{
    public Guid Id { get; set; }
}
