/*
 * Code-behind for a MudBlazor dialog about a courier and an order ticket: Submit closes the
 * cascaded dialog with a boolean result, Cancel cancels it, and both do nothing when no dialog
 * cascades in.
 */
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Web.Components;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.OrderMap;

public class AssignedCourierActionsDialogBase : WebPageComponentBase
{
	[CascadingParameter] protected MudDialogInstance MudDialog { get; set; }

    [Parameter]
    public string CourierName { get; set; }

    [Parameter]
    public int OrderTicketNumber { get; set; }

    protected void Submit(bool data)
    {
        MudDialog?.Close(data);
    }

    protected void Cancel()
    {
        MudDialog?.Cancel();
    }
}
