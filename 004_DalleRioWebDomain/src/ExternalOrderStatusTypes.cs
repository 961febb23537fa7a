namespace DalleRio.Web.Domain;

/// <summary>
/// The stages an external order passes through, from new to completed or cancelled. The stages on
/// the road come before ReadyForDelivery, as the courier page keeps the orders below it open.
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
    InDelivery,
    OnDelivery,
    OutForDelivery,
    Underway,
    ReadyForDelivery,
    Delivered,
    Completing,
    Completed,
    Incomplete,
    Correction,
    Disfigured,
    Cancelled
}
