/*
 * Backs a day-closure dialog that lists a store's orders up to PromisedAtThreshold and lets the
 * user complete them one at a time or all at once. RefreshAsync fetches orders from the web API,
 * keeps either the open or the completed ones depending on the toggle, and sorts them by ticket
 * number. LocalRefresh applies the same filter to the list already in memory. SetStatusAsync and
 * CompleteAllOrderAsync send status changes to the server, copy each success into OrderList, and
 * then filter again. A row click opens an order detail dialog, and its result decides whether to
 * reload or just patch the order's status.
 */
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using FluentValidation;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using Severity = MudBlazor.Severity;
using Newtonsoft.Json;
using DalleRio.Web.Client.Pages.Order.CommonService;

namespace DalleRio.Web.Client.Pages.DayClosure;

public class CompleteAllOrdersDialogBase : WebPageComponentBase
{
    [Inject]
    protected IOrderCommonService OrderCommonService { get; set; } = null!;
    [Inject]
    public IStoreOrderSettings StoreOrderSettings { get; set; } = null!;
    
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!;
    
    [Parameter]
    public Guid StoreId { get; set; }
    
    [Parameter]
    public DateTime PromisedAtThreshold { get; set; }
    
    public List<DayClosureOrderListViewModel>? OrderList { get; set; }
    public MudTable<DayClosureOrderListViewModel> _table;
    protected bool IsLoading { get; set; }
    
    /// <summary>
    /// CompleteAllOrderAsync sets this flag and OpenListScreen clears it, so it stays true after a
    /// bulk run ends; the Process flag below is true only while the bulk loop is running.
    /// </summary>
    protected bool IsAllCompletedButtonClick { get; set; }
    protected bool IsAllCompletedButtonProcess { get; set; }

    protected bool IsCheckedOpenOrderButton
    {
        get => _isCheckedOpenOrderButton; 
        // Changing the toggle reloads from the server with the new filter; the reload is not
        // awaited, so the setter returns before the list changes.
        set
        {
            _isCheckedOpenOrderButton = value;
            RefreshAsync();
        }
    }

    protected bool HasNotCompletedOrders
    {
        // Also true before the first successful load (OrderList null); any status ordered below
        // Completed counts as open.
        get => OrderList == null || OrderList.Any(x => x.Status < ExternalOrderStatusTypes.Completed);
    }

    /// <summary>
    /// Progress counters for CompleteAllOrderAsync: Total is the number of eligible open orders,
    /// Current the number that succeeded, Exception the number that failed or threw.
    /// </summary>
    public int CurrentOrderCount = 0;
    public int TotalOrderCount = 0;
    public int ExceptionOrderCount = 0;
    
    private bool _isCheckedOpenOrderButton = true;

    protected override async Task OnInitializedAsync()
    {
        await RefreshAsync();
    }
    
    protected void CancelBtnClick()
    {
        MudDialog.Cancel();
    }
    
    protected void ContinueBtnClick()
    {
        MudDialog.Close(DialogResult.Ok(true));
    }

    /// <summary>
    /// Any exception from the payment calculation is reported and counts as unpaid, so under
    /// EnforcePayment that order is left out of bulk completion.
    /// </summary>
    protected bool GetIsPaid(List<OrderPayment> payments, decimal orderAmount)
    {
        try
        {
            return OrderCommonService.CalculateOrderAmount(new CalculateOrderAmountRequestModel { Payments = payments, OrderAmount = orderAmount }).IsPaid;

        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
            return false;
        }
    }
    
    public async Task SetStatusAsync(ExternalOrderStatusTypes externalOrderStatusTypes, Guid externalOrderId)
    {
        try
        {
            await StateHasChangedAsync();
            var response = await WebApiClient.Stores.Orders.External.Actions.SetStatusAsync(StoreId, externalOrderId, externalOrderStatusTypes);
            if (!response.Success)
            {
                // Reads the raw response body synchronously and parses it as dynamic JSON so its
                // Message field can be shown in the error snackbar.
                var errorResponse = JsonConvert.DeserializeObject<dynamic>(response.HttpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                Snackbar.Add($"{L["DalleRio.Web.Client.Kitchen.StatusErrorMessage"]} : {errorResponse.Message}", Severity.Error);
            }
            else
            {
                
                Snackbar.Add($"{L["DalleRio.MainLayout.Employee.Action.IsSuccessful"]}", Severity.Success);
                // Updates the local copy instead of reloading; with the open view active, setting
                // Completed makes LocalRefresh remove the order from the list.
                OrderList.FirstOrDefault(x => x.ExternalOrderId == externalOrderId).Status= externalOrderStatusTypes;
                await LocalRefresh();

            }
            await StateHasChangedAsync();
        }
        catch (Exception ex)
        {
            await StateHasChangedAsync();
            ErrorHandler.ProcessError(ex);
        }
    }
    
    protected async Task LocalRefresh()
    {
        // Filters only what is already loaded, so orders dropped earlier cannot come back until
        // RefreshAsync fetches again.
        OrderList = IsCheckedOpenOrderButton ? OrderList.Where(x => x.Status < ExternalOrderStatusTypes.Completed).ToList() : OrderList.Where(x => x.Status == ExternalOrderStatusTypes.Completed).ToList();
        await StateHasChangedAsync();
    }
    
    protected async Task RefreshAsync()
    {
        // Scopes StoreOrderSettings to StoreId before each load; CompleteAllOrderAsync later reads
        // EnforcePayment from these settings.
        await StoreOrderSettings.SetStoreScopeAsync(StoreId);
        IsLoading = true;
        await InvokeAsync(StateHasChanged);
        var dataResponse = await WebApiClient.Stores.Orders.External.GetDayClosureOrdersAsync(StoreId, PromisedAtThreshold);
        // On a null or failed response OrderList keeps its previous value, which is null on the
        // first load, but IsLoading is still reset below.
        if (dataResponse != null && dataResponse.Success)
        {
            OrderList = IsCheckedOpenOrderButton ? dataResponse.Content.Where(x => x.Status < ExternalOrderStatusTypes.Completed).OrderBy(x => x.DisplayTicketNumber).ToList() : dataResponse.Content.Where(x => x.Status == ExternalOrderStatusTypes.Completed).OrderBy(x => x.DisplayTicketNumber).ToList();
        }
        IsLoading = false;
        await InvokeAsync(StateHasChanged);
    }

    public void RowClicked(TableRowClickEventArgs<DayClosureOrderListViewModel> row)
    {
        // The returned task is not awaited, so errors are handled only inside
        // ShowOrderDetailModal's own catch.
        ShowOrderDetailModal(row.Item.OrderId, row.Item.ExternalOrderId);
    }

    protected async Task ShowOrderDetailModal(Guid orderId, Guid externalOrderId)
    {
        try
        {
            var order = OrderList.FirstOrDefault(x => x.ExternalOrderId == externalOrderId);
            if (!order.IsNull())
            {
                // An external order still at None is marked Received when opened; the call is not
                // awaited, so the detail dialog opens at once and the continuation patches the
                // status later.
                if (order.OrderType == OrderTypes.External && order.Status == ExternalOrderStatusTypes.None)
                {
                    SetStatusAsync(ExternalOrderStatusTypes.Received, order.ExternalOrderId).ContinueWith(result =>
                    {
                        if(result.IsCompletedSuccessfully)
                        {
                            order.Status = ExternalOrderStatusTypes.Received;
                            this.StateHasChanged();
                        }
                    });
                }
                DialogOptions dialogOptions = new DialogOptions()
                    {NoHeader = true, FullWidth = true, CloseButton = false, CloseOnEscapeKey = true, DisableBackdropClick = false, MaxWidth = MaxWidth.ExtraExtraLarge};
                DialogParameters dialogParameters = new DialogParameters();
                dialogParameters.Add("OrderId", orderId);
                dialogParameters.Add("ExternalOrderId", externalOrderId);
                dialogParameters.Add("ErrHandler", this.ErrorHandler);
                var dialogResult = await DialogService
                    .Show<Pages.Order.OrderDetail.OrderDetail>($"{L["DalleRio.Web.Client.Pages.DayClosure.CompleteAllOrdersDialog.OrderDetails"]}", dialogParameters,
                        dialogOptions).Result;

                // A cancel or a bool result triggers a full reload; any other data is treated as
                // the new status and applied locally without filtering again.
                if (dialogResult.Canceled)
                {
                    
                    await RefreshAsync();
                }
                else
                {
                    if (dialogResult.Data is bool)
                    {
                        await RefreshAsync(); 
                    }
                    else
                    {
                        order.Status = (ExternalOrderStatusTypes)dialogResult.Data;
                        await InvokeAsync(StateHasChanged);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }


    }
    
    public void PageChanged(int i)
    {
        // The pager counts from 1 and the table's page index from 0: page 3 maps to NavigateTo(2).
        _table.NavigateTo(i - 1);
    }
    
    public async Task CompleteAllOrderAsync()
    {
        ExceptionOrderCount = 0;
        CurrentOrderCount = 0;
        // Recomputes IsPaid for every loaded order, including completed ones, before the payment
        // filter runs.
        OrderList.ForEach(x=> x.IsPaid = GetIsPaid(x.Payments, x.Amount));
        // A separate list, so filtering for EnforcePayment leaves OrderList unchanged; both lists
        // hold the same order objects.
        var ordersList = OrderList.ToList();
        if (StoreOrderSettings.EnforcePayment)
        {
            ordersList = ordersList.Where(x => x.IsPaid).ToList();
        }
        // Example: 10 loaded, 7 below Completed, 2 of those unpaid with EnforcePayment on gives
        // Total 5.
        TotalOrderCount = ordersList.Count(x => x.Status < ExternalOrderStatusTypes.Completed);
        IsAllCompletedButtonClick = true;
        IsAllCompletedButtonProcess = true;
        await StateHasChangedAsync();
        // Orders are sent one at a time; a failed or throwing order is counted and the loop goes
        // on with the next one.
        foreach (var order in ordersList.Where(x => x.Status < ExternalOrderStatusTypes.Completed))
        {
            try
            {
                var response = await WebApiClient.Stores.Orders.External.Actions.SetStatusAsync(StoreId, order.ExternalOrderId, ExternalOrderStatusTypes.Completed);
                if (response.Success)
                {
                    // Marks the matching entry in OrderList so the progress display and the later
                    // LocalRefresh see the change.
                    OrderList.FirstOrDefault(x => x.ExternalOrderId == order.ExternalOrderId).Status = ExternalOrderStatusTypes.Completed;
                    CurrentOrderCount++;
                    await StateHasChangedAsync();
                }
                else
                {
                    ExceptionOrderCount++;
                }
            }
            catch (Exception ex)
            {
                ExceptionOrderCount++;
                ErrorHandler.ProcessError(ex);
            }
        }

        // Example: Total 5, Current 5 shows the all-done message; Current 3 shows "3 of 5";
        // Current 0 shows nothing. With Total 0 the all-done message appears as well.
        if (CurrentOrderCount == TotalOrderCount)
        {
            Snackbar.Add($"{L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.SuccessAllOrderMessage"]}", Severity.Success);
        }
        else if (CurrentOrderCount > 0)
        {
            Snackbar.Add(
                $"{L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.SuccessOrderCountMessage", CurrentOrderCount, TotalOrderCount]}",
                Severity.Success);
        }

        IsAllCompletedButtonProcess = false;
        // In the open view, LocalRefresh removes the orders just completed.
        await LocalRefresh();
    }

    /// <summary>
    /// Clears both bulk flags so the dialog goes back from the bulk-completion state to the order
    /// list.
    /// </summary>
    public async void OpenListScreen()
    {
        IsAllCompletedButtonClick = false;
        IsAllCompletedButtonProcess = false;
        await StateHasChangedAsync();
    }

}
