namespace DalleRio.Web.Domain;

/// <summary>
/// The stages an external order passes through, from new to completed or cancelled.
/// </summary>
public enum ExternalOrderStatusTypes
{
    None,
    New,
    Received,
    Read,
    Accepted,
    Awaiting,
    NotProcessed,
    Processing,
    InProgress,
    Preparing,
    InPreparation,
    Procured,
    Ready,
    ReadyToServe,
    ReadyForDelivery,
    InDelivery,
    OnDelivery,
    OutForDelivery,
    Underway,
    Delivered,
    Completing,
    Completed,
    Incomplete,
    Correction,
    Disfigured,
    Cancelled
}
