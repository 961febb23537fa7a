// Stands in for Blazored.Modal (not served): an open modal, whose result comes when it closes.
namespace Blazored.Modal.Services;

public interface IModalReference
{
    Task<ModalResult> Result { get; }
}
