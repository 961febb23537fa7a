using DalleRio.Application.Identity;
using DalleRio.Identity.Components.Login;
using MudBlazor;

namespace DalleRio.Application.Client.Services;

/// <summary>
/// Asks the signed-in user for their PIN in the sign-in service's prompt; true once it is verified,
/// false when the prompt is cancelled.
/// </summary>
[Binding(typeof(IVerifyWithPinService))]
public class VerifyWithPinService : IVerifyWithPinService
{
    private readonly IDialogService _dialogService;
    private readonly ICurrentClaimsPrincipal _currentClaimsPrincipal;

    public VerifyWithPinService(IDialogService dialogService, ICurrentClaimsPrincipal currentClaimsPrincipal)
    {
        _dialogService = dialogService;
        _currentClaimsPrincipal = currentClaimsPrincipal;
    }

    public async Task<bool> VerifyAsync()
    {
        var parameters = new DialogParameters { { nameof(VerifyWithPinPrompt.UserId), _currentClaimsPrincipal.ClaimsPrincipal.UserId } };
        var dialog = await _dialogService.ShowAsync<VerifyWithPinPrompt>(string.Empty, parameters, new DialogOptions { CloseOnEscapeKey = true, MaxWidth = MaxWidth.ExtraSmall });
        var result = await dialog.Result;
        return !result.Canceled;
    }
}
