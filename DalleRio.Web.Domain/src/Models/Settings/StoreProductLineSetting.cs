namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// One keyed setting of a product line of a store.
/// </summary>
public class StoreProductLineSetting : SettingBase
{
    public Guid ProductLineId { get; set; }
}
