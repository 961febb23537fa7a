// Stands in for Blazored.Modal (not served): opens a component as a modal.
namespace Blazored.Modal.Services;

public interface IModalService
{
    IModalReference Show<TComponent>(string title, ModalParameters parameters, ModalOptions options) where TComponent : Microsoft.AspNetCore.Components.IComponent;
}
