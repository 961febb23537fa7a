/*
 * Backs a MudBlazor email confirmation dialog; both buttons act through the cascaded dialog
 * instance that hosts this component.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.NewOrder;

public class MailConfirmDialogBase : WebPageComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }

    [Parameter] public string CustomerEmail { get; set; }

    protected void CancelBtnClick() => MudDialog.Cancel();

    /// <summary>
    /// Returns the CustomerEmail parameter, unchanged, as the data of an Ok result.
    /// </summary>
    protected void ContinueBtnClick() => MudDialog.Close(DialogResult.Ok(CustomerEmail));

}
