/*
 * Backs a two-button confirmation dialog whose captions, colours and negative-button visibility
 * are parameters. The static ShowDialogAsync overloads open Prompt with those parameters and await
 * its DialogResult. Yes completes the result as Ok with an empty string and No cancels it, so
 * callers test Canceled. OnParametersSet fills in default captions whenever a caption arrives
 * empty.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

using MudBlazor;

using DalleRio.Application.Client.Components.Mud;

namespace DalleRio.Application.Client.Components.Modals;

public class PromptBase : Mud.MudComponentBase
{
    [CascadingParameter]
    MudDialogInstance? MudDialog { get; set; } = null!;
    [Parameter] public Color PositiveButtonColor { get; set; } = Color.Success;
    [Parameter] public Color NegativeButtonColor { get; set; } = Color.Error;
    [Parameter] public string Message { get; set; } = null!;
    [Parameter] public string PositiveButton { get; set; } = null!;
    [Parameter] public string NegativeButton { get; set; } = null!;
    [Parameter] public bool NegativeButtonVisible { get; set; } = true;

    protected void Yes()
    {
        MudDialog!.Close(DialogResult.Ok(string.Empty));
    }

    protected void No()
    {
        MudDialog!.Cancel();
    }

    /// <summary>
    /// Runs after every parameter update, so an empty caption passed again by a parent is replaced
    /// again. The third overload never passes NegativeButton, so the hidden button still gets the
    /// "No" entry.
    /// </summary>
    protected override void OnParametersSet()
    {
        if (PositiveButton.IsNullOrEmpty())
        {
            PositiveButton = L["Yes"];
        }
        if (NegativeButton.IsNullOrEmpty())
        {
            NegativeButton = L["No"];
        }
    }

    /// <summary>
    /// Applies NoHeader and CloseButton as separate options and leaves every other dialog option at
    /// its default.
    /// </summary>
    public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService, string title, string message, string positiveButtonText, string negativeButtonText, Color positiveButtonColor = Color.Success, Color negativeButtonColor = Color.Error, bool noHeader = true, bool closeButton = false)
    {
        return await dialogService.ForComponent<Prompt>()
            .WithOption(i => i.NoHeader, noHeader)
            .WithOption(i => i.CloseButton, closeButton)
            .WithParameter(i => i.Message, message)
            .WithParameter(i => i.PositiveButton, positiveButtonText)
            .WithParameter(i => i.NegativeButton, negativeButtonText)
            .WithParameter(i => i.PositiveButtonColor, positiveButtonColor)
            .WithParameter(i => i.NegativeButtonColor, negativeButtonColor)
            .ShowAsync(title);
    }

    /// <summary>
    /// Takes a whole DialogOptions instead, so header and close-button choices come from
    /// dialogOptions rather than from separate flags.
    /// </summary>
    public static async Task<DialogResult> ShowDialogAsync(
        IDialogService dialogService,
        string title,
        string message,
        string positiveButtonText,
        string negativeButtonText,
        DialogOptions dialogOptions,
        Color positiveButtonColor = Color.Success,
        Color negativeButtonColor = Color.Error)
    {
        return await dialogService.ForComponent<Prompt>()
            .WithParameter(i => i.Message, message)
            .WithParameter(i => i.PositiveButton, positiveButtonText)
            .WithParameter(i => i.NegativeButton, negativeButtonText)
            .WithParameter(i => i.PositiveButtonColor, positiveButtonColor)
            .WithParameter(i => i.NegativeButtonColor, negativeButtonColor)
            .ShowAsync(title, dialogOptions);
    }
    /// <summary>
    /// Single-button variant. NegativeButtonVisible is false and NegativeButton is never passed, so
    /// only the positive button is offered. NegativeButtonColor keeps its default.
    /// </summary>
    public static async Task<DialogResult> ShowDialogAsync(
        IDialogService dialogService,
        string title,
        string message,
        string positiveButtonText,
        DialogOptions dialogOptions,
        Color positiveButtonColor = Color.Success)
    {
        return await dialogService.ForComponent<Prompt>()
            .WithParameter(i => i.Message, message)
            .WithParameter(i => i.PositiveButton, positiveButtonText)
            .WithParameter(i => i.PositiveButtonColor, positiveButtonColor)
            .WithParameter(i => i.NegativeButtonVisible, false)
            .ShowAsync(title, dialogOptions);
    }
}
