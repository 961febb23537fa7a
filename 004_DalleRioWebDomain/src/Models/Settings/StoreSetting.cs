namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// One keyed setting of a store.
/// </summary>
public class StoreSetting : DynamicColumnValuesEntityBase
{
    public Guid Id { get; set; }

    public Guid StoreId { get; set; }
}
