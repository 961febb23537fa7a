namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// One keyed setting of a store.
/// </summary>
public class StoreSetting : SettingBase
{
    public Guid StoreId { get; set; }
}
