// Stands in for Blazored.Modal (not served): shows each modal through MudBlazor's dialog service,
// inside a BlazoredModalInstance frame.
using MudBlazor;

namespace Blazored.Modal.Services;

public class ModalService : IModalService
{
    private readonly IDialogService _dialogService;

    public ModalService(IDialogService dialogService)
    {
        _dialogService = dialogService;
    }

    public void Show<TComponent>(string title, ModalParameters parameters, ModalOptions options) where TComponent : Microsoft.AspNetCore.Components.IComponent
    {
        var dialogParameters = new DialogParameters
        {
            { nameof(BlazoredModalInstance.ContentType), typeof(TComponent) },
            { nameof(BlazoredModalInstance.Parameters), parameters }
        };
        var dialogOptions = new DialogOptions
        {
            NoHeader = options.HideHeader ?? false,
            CloseButton = !(options.HideCloseButton ?? false),
            BackdropClick = !(options.DisableBackgroundCancel ?? false)
        };

        _dialogService.Show<BlazoredModalInstance>(title, dialogParameters, dialogOptions);
    }
}
