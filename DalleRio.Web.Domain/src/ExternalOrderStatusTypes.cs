namespace DalleRio.Web.Domain;

/// <summary>
/// The stages an external order passes through, from new to completed or cancelled. The stages on
/// the road come before ReadyForDelivery, as the courier page keeps the orders below it open. The
/// program reads them by number too: every stage before Completed is below 50 (not completed), and
/// the order list's next-status button steps through stages of 40 or less, up to InDelivery, and stops
/// above 40. Delivered closes an order as Completed does, so it is numbered above it.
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
    Completing = 42,
    Completed = 50,
    Delivered,
    Incomplete,
    Correction,
    Disfigured,
    Cancelled
}
