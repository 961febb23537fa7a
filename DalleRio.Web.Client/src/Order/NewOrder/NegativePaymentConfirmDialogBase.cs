/*
 * Backs a MudBlazor dialog that shows an optional title and message and has one button that closes
 * it.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;


namespace DalleRio.Web.Client.Pages.Order.NewOrder;

public class NegativePaymentConfirmDialogBase : WebPageComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }

    [Parameter] public string? Message { get; set; }

    [Parameter] public string? Title { get; set; }

    /// <summary>
    /// Passes no data back when it closes.
    /// </summary>
    protected void ContinueBtnClick() => MudDialog.Close();
}
