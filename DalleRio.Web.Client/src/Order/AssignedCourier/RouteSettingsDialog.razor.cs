/*
 * Code-behind for a dialog that either just closes, or closes and then sends the user to the
 * settings page.
 */
using DalleRio.Web.Components;

using Microsoft.AspNetCore.Components;

using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.AssignedCourier;

public class RouteSettingsDialogBase : WebPageComponentBase
{
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = null!;

    protected void GoToRouteSettings()
    {
        // Closes the dialog before navigating; the false arguments avoid a full page reload and
        // keep the current history entry.
        MudDialog.Close();
        NavigationManager.NavigateTo("/settings", false, false);
    }

    protected void Close()
    {
        MudDialog.Close();
    }
}
