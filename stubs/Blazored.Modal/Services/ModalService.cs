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

    /// <summary>
    /// Unlike Blazored.Modal, which renders modals in its own BlazoredModal container, this stub
    /// opens each one through MudBlazor's IDialogService, inside a BlazoredModalInstance frame.
    /// </summary>
    public IModalReference Show<TComponent>(string title, ModalParameters parameters, ModalOptions options) where TComponent : Microsoft.AspNetCore.Components.IComponent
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

        return new ModalReference(_dialogService.Show<BlazoredModalInstance>(title, dialogParameters, dialogOptions));
    }

    private class ModalReference : IModalReference
    {
        private readonly IDialogReference _dialog;

        public ModalReference(IDialogReference dialog)
        {
            _dialog = dialog;
        }

        public Task<ModalResult> Result => ResultAsync();

        private async Task<ModalResult> ResultAsync()
        {
            var result = await _dialog.Result;
            return result is null || result.Canceled ? ModalResult.Cancel() : ModalResult.Ok(result.Data);
        }
    }
}
