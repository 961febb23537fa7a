namespace DalleRio.Web.Domain.Models.Resources;

/// <summary>
/// One change of a store's operation state, and why it was made.
/// </summary>
public class OperationModeChangeLog
{
    public Guid Id { get; set; }

    public Guid StoreId { get; set; }

    public OperationState PreviousOperationState { get; set; }

    public OperationState NewOperationState { get; set; }

    public DateTime ChangedAt { get; set; }

    public string ChangeReason { get; set; }
}
