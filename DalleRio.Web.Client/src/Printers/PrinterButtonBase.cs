/*
 * Holds the state and behaviour behind the printer button. With a non-empty PrinterId, a click
 * flips Selected and reports the new value through SelectedChanged so a parent can bind to it.
 * Without one, a click asks in a yes/no dialog whether to open settings. Tooltip and caption
 * colour are worked out from IsDisabled and PrinterId.
 */
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Web.Domain.Settings;
using MudComponentBase = DalleRio.Application.Client.Components.Mud.MudComponentBase;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Printers;

public class PrinterButtonBase : MudComponentBase
{
    [Inject]
    protected IStoreIdentitySettings StoreIdentitySettings { get; set; } = null!;

    [Parameter]
    public string Text { get; set; } = default!;

    [Parameter]
    public Guid? PrinterId { get; set; }

    [Parameter]
    public bool IsDisabled { get; set; }

    [Parameter]
    public bool Selected { get; set; }

    [Parameter]
    public EventCallback<bool> SelectedChanged { get; set; }


    /// <summary>
    /// A disabled button always shows the disable text. An enabled button with a usable PrinterId
    /// shows no tooltip text. An enabled button with a null or empty id shows the "Null" hint.
    /// </summary>
    protected string Tooltip =>
        IsDisabled is false
            ? PrinterId is not null && PrinterId != Guid.Empty ? string.Empty : L["DalleRio.Web.Client.Pages.Printers.PrinterButton.ToolTip.Null"]
            : L["DalleRio.Web.Client.Pages.Printers.PrinterButton.ToolTip.Disable"];

    /// <summary>
    /// Returns CSS values, and IsDisabled takes precedence. Enabled with a printer gives "inherit",
    /// enabled without one gives the warning palette colour, and disabled gives the disabled-text
    /// colour.
    /// </summary>
    protected string TextColor =>
        IsDisabled is false
            ? PrinterId is not null && PrinterId != Guid.Empty ? "inherit" : "var(--mud-palette-warning)"
            : "var(--mud-palette-text-disabled)";

    protected async Task OnClick()
    {
        if (PrinterId is not null && PrinterId != Guid.Empty)
        {
            // The local value is flipped first so the button redraws at once, and the new value is
            // then sent to the parent's SelectedChanged handler.
            Selected = !Selected;
            await SelectedChanged.InvokeAsync(Selected);
        }
        else
        {
            // A null or Guid.Empty id means there is no printer to toggle, so the user is offered
            // the settings page instead.
            await ShowSettingsModal();
        }
    }

    private async Task ShowSettingsModal()
    {
        // Escape closes the prompt, but clicking the backdrop does not.
        var options = new DialogOptions()
        {
            NoHeader = true,
            CloseButton = false,
            CloseOnEscapeKey = true,
            DisableBackdropClick = true,
        };
        var parameters = new DialogParameters()
        {
            { nameof(YesNoPrompt.Message), L["DalleRio.Web.Client.Pages.Printers.PrinterButton.Dialog.Question"].Value  },
        };

        // Awaits Result, so execution pauses until the prompt is closed. A close that is not a
        // cancel counts as agreement.
        var dialogResult = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Printers.PrinterButton.Dialog.Title"], parameters, options).Result;
        if (dialogResult.Canceled is false)
        {
            // Uses client-side navigation without a forced reload and adds a history entry instead
            // of replacing the current one.
            NavigationManager.NavigateTo("/settings", false, false);
        }
    }
}
