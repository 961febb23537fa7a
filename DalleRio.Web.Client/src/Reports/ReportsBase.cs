/*
 * Runs the reports page. Users without the finance reports claim are sent to the home page.
 * Otherwise the current store id is loaded, and it is reloaded whenever the user selects another
 * store. Clicking a report row opens the order details in a read-only dialog.
 */
using Claims = DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Events;
using OrderDetail = DalleRio.Web.Client.Pages.Order.OrderDetail;
using DalleRio.Web.Domain.Models.Views;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Reports;

public class ReportsBase : WebPageComponentBase
{
    protected Guid StoreId { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // Without the claim, the page navigates to the home page and never loads a store or
        // registers a handler.
        if (!IsEnabledReportsModule())
        {
            NavigationManager.NavigateTo("/", false, false);
        }
        else
        {
            await SetCurrentStore();
            // The handler is registered only after the first load, and every store-selected event
            // re-runs the same store update.
            AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async e => await SetCurrentStore());
        }
    }

    private async Task SetCurrentStore()
    {
        Guid? currentStoreId = await CurrentStoreProvider.GetStoreIdAsync();

        // When the provider returns null, StoreId keeps its previous value, which is Guid.Empty on
        // the first load.
        if (currentStoreId != null)
        {
            StoreId = (Guid)currentStoreId;
        }

        // The breadcrumb is set again and a re-render is requested on every store change, not only
        // on the first load.
        await SetBreadcrumbsAsync(new BreadcrumbItem(L["DalleRio.Web.Client.Pages.Reports.BreadCrumb"], null, true));
        await StateHasChangedAsync();
    }

    public async Task OnRowClick(ExternalOrderListViewModel model)
    {
        try
        {
            // Unlike the printer prompt, this dialog can be closed by clicking the backdrop or
            // pressing Escape.
            DialogOptions options = new()
            {
                NoHeader = true,
                FullWidth = true,
                CloseButton = false,
                CloseOnEscapeKey = true,
                DisableBackdropClick = false,
                MaxWidth = MaxWidth.ExtraSmall,

            };
            // Passes the page's own ErrorHandler so the dialog reports errors through the same
            // handler.
            DialogParameters parameters = new()
            {
                { nameof(OrderDetail.OrderDetail.OrderId), model.OrderId },
                { nameof(OrderDetail.OrderDetail.ExternalOrderId), model.ExternalOrderId },
                { nameof(OrderDetail.OrderDetail.IsDisplayModeActive), true },
                { nameof(OrderDetail.OrderDetail.ErrHandler), ErrorHandler },
            };

            var dialog = DialogService.Show<OrderDetail.OrderDetail>(L["DalleRio.Web.Client.Pages.Reports.OrderDetails"], parameters, options);
            // Waits for the dialog to close, so an exception raised while awaiting it is caught
            // below. The result itself is ignored.
            _ = await dialog.Result;
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public bool IsEnabledReportsModule() => AuthorizationControl(Claims.ApplicationClaims.Finance.Reports);
}
