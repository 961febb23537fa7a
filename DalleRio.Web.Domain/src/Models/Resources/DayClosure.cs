namespace DalleRio.Web.Domain.Models.Resources;

/// <summary>
/// One closing of a store's day, numbered in order; it covers the time since the closure before it.
/// </summary>
public class DayClosure
{
    public Guid Id { get; set; }

    public Guid StoreId { get; set; }

    public int Sequence { get; set; }

    public DateTime CreatedAt { get; set; }

    public string Remark { get; set; }

    /// <summary>
    /// Why the closure failed; null when it did not.
    /// </summary>
    public string Error { get; set; }
}
