/*
 * Data holder pairing an order identifier with a yes-or-no confirmation flag.
 */
namespace DalleRio.Web.Client.Pages.Kitchen;

public class ConfirmRemarksModel
{
    public Guid ExternalOrderId { get; set; }

    public bool IsConfirm { get; set; }
}
