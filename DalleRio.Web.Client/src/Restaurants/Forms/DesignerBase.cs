/*
 * Hosts the restaurant designer page: it sets the page breadcrumb, loads the restaurant through
 * the injected designer service and saves its floors back through it. The service's OnChange event
 * drives re-rendering, so the page subscribes on initialization and unsubscribes on disposal. Load
 * and save failures go to the shared error handler rather than escaping the component.
 */
using System.Diagnostics.CodeAnalysis;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Extensions;
using DalleRio.Web.Client.Pages.Restaurants.Services;
using DalleRio.Web.Components;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

[SuppressMessage("ReSharper", "NotAccessedField.Local")]
[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
[SuppressMessage("ReSharper", "AutoPropertyCanBeMadeGetOnly.Global")]
public class DesignerBase : WebPageComponentBase
{
    [Inject]
    protected IRestaurantDesignerService Service { get; set; } = null!;

    protected override async Task OnInitializedAsync()
    {
        await SetBreadcrumbsAsync(new BreadcrumbItem(L["DalleRio.Portal.Client.Pages.Stores.RestaurantDesigner"], null, true));

        // Subscribing before the load starts means changes the service raises while loading also
        // re-render the page.
        Service.OnChange += OnServiceChanged;
        await LoadRestaurantAsync();
    }

    /// <summary>
    /// StateHasChanged is marshalled through InvokeAsync because the event can be raised outside
    /// the renderer's context.
    /// </summary>
    private void OnServiceChanged() => InvokeAsync(StateHasChanged);

    public override void Dispose()
    {
        // Detaching the handler stops the service's event from keeping a disposed page reachable
        // and calling into it.
        Service.OnChange -= OnServiceChanged;
        base.Dispose();
    }

    private async Task LoadRestaurantAsync()
    {
        try {
            IsLoading = true;
            await Service.LoadRestaurantAsync();
        }
        catch (Exception ex) {
            ErrorHandler.ProcessError(ex);
        }
        finally {
            // Reset in finally so the loading state clears on success and on failure alike.
            IsLoading = false;
        }
    }

    protected async Task HandleOnSaveAsync()
    {
        try {
            // The service reports success as a bool, which picks a success or an error snackbar;
            // thrown exceptions skip both and go to the error handler.
            if (await Service.UpdateFloorsAsync()) {
                Snackbar.Add(L["DalleRio.Web.Components.Restaurant.Save"], Severity.Success);
            }
            else {
                Snackbar.Add(L["DalleRio.Web.Components.Restaurant.DidntSave"], Severity.Error);
            }
        }
        catch (Exception ex) {
            ErrorHandler.ProcessError(ex);
        }
    }
}
