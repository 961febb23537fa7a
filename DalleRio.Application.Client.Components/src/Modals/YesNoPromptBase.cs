/*
 * Backs a fixed Yes/No confirmation. Yes closes the cascaded dialog with an Ok result carrying an
 * empty string, and No cancels it. The two ShowDialogAsync overloads differ only in whether
 * NoHeader and CloseButton arrive as flags or inside a caller's DialogOptions.
 */
using Microsoft.AspNetCore.Components;

using MudBlazor;

using DalleRio.Application.Client.Components.Mud;

namespace DalleRio.Application.Client.Components.Modals;

public class YesNoPromptBase : Mud.MudComponentBase
{
    [CascadingParameter] MudDialogInstance? MudDialog { get; set; } = null!;
    [Parameter] public string Message { get; set; } = null!;

    protected void Yes()
    {
        MudDialog!.Close(DialogResult.Ok(string.Empty));
    }

    protected void No()
    {
        MudDialog!.Cancel();
    }

    public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService, string title, string message, bool noHeader = true, bool closeButton = false)
    {
        return await dialogService.ForComponent<YesNoPrompt>()
            .WithOption(i => i.NoHeader, noHeader)
            .WithOption(i => i.CloseButton, closeButton)
            .WithParameter(i => i.Message, message)
            .ShowAsync(title);
    }

    /// <summary>
    /// Message is the only parameter set here, so any header or close-button setting must be inside
    /// dialogOptions.
    /// </summary>
    public static async Task<DialogResult> ShowDialogAsync(
        IDialogService dialogService,
        string title,
        string message,
        DialogOptions dialogOptions)
    {
        return await dialogService.ForComponent<YesNoPrompt>()
            .WithParameter(i => i.Message, message)
            .ShowAsync(title, dialogOptions);
    }
}
