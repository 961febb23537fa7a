/*
 * Shows an error message in a MudBlazor dialog. ShowDialogAsync opens ErrorPrompt with header and
 * close-button options and the Message parameter, then returns the DialogResult.
 */
using MudBlazor;

using Microsoft.AspNetCore.Components;
using DalleRio.Application.Client.Components.Mud;

namespace DalleRio.Application.Client.Components.Modals;

public class ErrorPromptBase : Mud.MudComponentBase
{
    [CascadingParameter]
    MudDialogInstance? MudDialog { get; set; } = null!;
    [Parameter] public string Message { get; set; } = null!;

    /// <summary>
    /// Closes by cancelling, so the awaited DialogResult reports Canceled even when the user
    /// confirms.
    /// </summary>
    protected void Ok()
    {
        MudDialog!.Cancel();
    }

    public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService, string title, string message, bool noHeader = true, bool closeButton = false)
    {
        return await dialogService.ForComponent<ErrorPrompt>()
            .WithOption(i => i.NoHeader, noHeader)
            .WithOption(i => i.CloseButton, closeButton)
            .WithParameter(i => i.Message, message)
            .ShowAsync(title);
    }
}
