/*
 * Shows a modal dialog that asks for a filter name and hands the name back to the caller. The
 * options turn off Escape, the close button and backdrop clicks, so the dialog is ended by the
 * Cancel and Continue handlers here.
 */
using DalleRio.Web.Components;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.OrderList.FilterModal;

#pragma warning disable S3881 // "IDisposable" should be implemented correctly
public class SaveFilterDialogBase : WebPageComponentBase
#pragma warning restore S3881 // "IDisposable" should be implemented correctly
{
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; }

    [Parameter]
    public string Name { get; set; }

    protected void CancelBtnClick() => MudDialog.Cancel();

    /// <summary>
    /// A blank or whitespace-only name keeps the dialog open; otherwise the name becomes the
    /// result's Data.
    /// </summary>
    protected void ContinueBtnClick()
    {
        if (string.IsNullOrWhiteSpace(Name))
            return;
        MudDialog.Close(Name);
    }

    /// <summary>
    /// Waits until the dialog closes and returns its result, from which the caller reads Canceled
    /// or Data.
    /// </summary>
    public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService, string name)
    {
        return await
            dialogService.ForComponent<SaveFilterDialog>()
                .WithOption(i => i.MaxWidth, MaxWidth.Medium)
                .WithOption(i => i.FullWidth, false)
                .WithOption(i => i.NoHeader, false)
                .WithOption(i => i.CloseButton, false)
                .WithOption(i => i.CloseOnEscapeKey, false)
                .WithOption(i => i.DisableBackdropClick, true)
                .WithParameter(i => i.Name, name)
                .ShowAsync();
    }
}
