namespace DalleRio.Web.Domain.Models.Resources;

/// <summary>
/// A period in which a store runs in a given operation state, with its notes for the staff and the
/// customer.
/// </summary>
public class OperationStateHistory
{
    public Guid Id { get; set; }

    public Guid StoreId { get; set; }

    public DateTime CreatedAt { get; set; }

    public DateTime EndAt { get; set; }

    public string InternalNote { get; set; }

    public string ExternalNote { get; set; }

    public bool SeenByCustomer { get; set; }
}
