// Stands in for Blazored.Modal (not served): the options of a modal.
namespace Blazored.Modal;

public class ModalOptions
{
    public bool? HideHeader { get; set; }
    public bool? HideCloseButton { get; set; }
    public bool? DisableBackgroundCancel { get; set; }
}
