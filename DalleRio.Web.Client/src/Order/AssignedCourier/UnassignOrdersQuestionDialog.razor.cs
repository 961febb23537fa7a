/*
 * Code-behind for a question dialog that cancels, or closes with the caller's true or false choice
 * as its result.
 */
using DalleRio.Web.Components;

using Microsoft.AspNetCore.Components;

using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.AssignedCourier;

public class UnassignOrdersQuestionDialogBase : WebPageComponentBase
{
    [CascadingParameter]
    protected MudDialogInstance? MudDialog { get; set; }

    [Parameter]
    public bool HasCourierReadyToDeliveryOrders { get; set; }

    public void Cancel() => MudDialog?.Cancel();

    /// <summary>
    /// The bool becomes the Ok result's data; with no cascaded dialog instance, Submit and Cancel
    /// do nothing.
    /// </summary>
    public void Submit(bool data) => MudDialog?.Close(DialogResult.Ok(data));
}
