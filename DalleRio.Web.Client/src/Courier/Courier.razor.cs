/*
 * Drives a delivery driver's order screen. It loads the current store, resolves the logged-in
 * driver, and lists that store's open delivery orders next to a map. The driver moves orders into
 * a selection, which is limited by a maximum-change cash check, and then assigns them on the
 * server and marks the run underway, or completes it. One cancellation token source is shared by
 * the manual reload and a 30-second auto-reload loop, so only the newest pending delay can lead to
 * a reload. Setup happens on first render, and the `_initialized` flag keeps the property setters
 * from reloading before `StoreId` and `SelectedCourier` exist.
 */
using System.Drawing;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Clients;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client.Components.Maps;
using DalleRio.Application.Events;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Clients.Stores;
using DalleRio.Web.Client.Pages.Employees.Wallet;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Web.Domain.Settings.Store;
using DalleRio.Web.Client.Pages.Order.CommonService;

namespace DalleRio.Web.Client.Pages.Courier;

public partial class CourierBase : WebPageComponentBase
{
    [Inject]
    protected IOrderCommonService OrderCommonService { get; set; }

    [Inject]
    protected IStoreOrderSettings StoreOrderSettings { get; set; }

    [Inject]
    public IStoreSettingsCollection StoreSettingsCollection { get; set; }

    /// <summary>
    /// Replaced with a fresh list on each successful `RefreshAsync`, and kept as it was when a
    /// request fails.
    /// </summary>
    private List<ExternalOrderListViewModel> Orders { get; set; } = new();
    private Store _store;

    /// <summary>
    /// Set on first render and on each store-selected event. `RefreshAsync`, `GetOpenBalance`,
    /// `ShowWallet` and `CanOrderAssignedToCourier` read `.Value`, so they depend on it being set.
    /// </summary>
    private Guid? StoreId { get; set; }

    /// <summary>
    /// Holds the orders picked by the driver plus those the server already links to this courier,
    /// which `RefreshAsync` appends. Entries are matched by `OrderId`, never by reference.
    /// </summary>
    public List<ExternalOrderListViewModel> SelectedOrders { get; set; } = new();

    public CourierViewModel SelectedCourier { get; set; }

    /// <summary>
    /// Maps `ExternalOrderId` to the courier id the order had before it was taken out of the
    /// selection. `AssignOrder` sends these keys for unassignment before it assigns, and
    /// `AddSelectedOrder` restores and drops an entry when the same order is picked again.
    /// </summary>
    public Dictionary<Guid, Guid> OrdersToBeUnassigned { get; set; } = new();

    /// <summary>
    /// Becomes true only at the end of a first render that found a store and a driver. If the page
    /// navigates away early, the filter and auto-reload setters never trigger reloads.
    /// </summary>
    private bool _initialized;

    protected bool IsStoreOnTerminating { get; set; }
    
    /// <summary>
    /// Runs once, and again on every store-selected event, to refresh the terminating flag and the
    /// breadcrumb.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await SetCurrentStore();
        AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async e =>
        {
            await SetCurrentStore();
        });
    }

    /// <summary>
    /// Despite its name, this leaves `StoreId` untouched. It only re-reads the base class's
    /// terminating state and resets the breadcrumb.
    /// </summary>
    private async Task SetCurrentStore()
    {
        IsStoreOnTerminating = await base.IsStoreOnTerminating();
        await SetBreadcrumbsAsync(new BreadcrumbItem(L["DalleRio.Web.Client.Pages.Courier.BreadCrumb"], null, true));
    }

    /// <summary>
    /// `Orders` already excludes statuses from `ReadyForDelivery` on. This view further keeps only
    /// delivery orders that are not yet selected and whose status is in the filter. A non-empty
    /// search term is matched case-insensitively against the ticket number, phone, name, street or
    /// zip code, and null fields count as no match. Results are sorted by delivery time, then by
    /// ticket number.
    /// </summary>
    protected IEnumerable<ExternalOrderListViewModel> FilteredOrders =>
        Orders.Where(x => x.SalesAreaType == SalesAreaTypes.Delivery)
            .Where(x => !new[] { ExternalOrderStatusTypes.Completed, ExternalOrderStatusTypes.ReadyForDelivery }.Contains(x.Status))
            .Where(x => SelectedOrders.All(a => a.OrderId != x.OrderId))
            .Where(x => SelectedOrderStatusTypes.Contains(x.Status))
            .WhereIf(OrderSearchTerm.IsNotNullOrEmpty(), x =>
                x.DisplayTicketNumber.ToString().Contains(OrderSearchTerm, StringComparison.InvariantCultureIgnoreCase) ||
                (x.PhoneNumber?.Contains(OrderSearchTerm, StringComparison.InvariantCultureIgnoreCase) ?? false) ||
                (x.Name?.Contains(OrderSearchTerm, StringComparison.InvariantCultureIgnoreCase) ?? false) ||
                (x.Street?.Contains(OrderSearchTerm, StringComparison.InvariantCultureIgnoreCase) ?? false) ||
                (x.ZipCode?.Contains(OrderSearchTerm, StringComparison.InvariantCultureIgnoreCase) ?? false))
            .OrderBy(i => i.DeliveryTime).ThenBy(x => x.DisplayTicketNumber);

    /// <summary>
    /// True when at least one status value is filtered out, meaning `ResetFilter` would change
    /// something.
    /// </summary>
    protected bool CanReset => SelectedOrderStatusTypes.Count() < OrderStatusTypes.Count();
    
    protected IEnumerable<ExternalOrderStatusTypes> SelectedOrderStatusTypes
    {
        get => _selectedOrderStatusTypes;
        // After initialization, each new filter starts a reload. The call is not awaited, so the
        // setter returns before the reload finishes.
        set
        {
            _selectedOrderStatusTypes = value;

            if (_initialized)
            {
                RefreshAsync();
            }
        }
    }

    /// <summary>
    /// Every value of the enum, used both as the full filter and as the `CanReset` baseline.
    /// </summary>
    protected static IEnumerable<ExternalOrderStatusTypes> OrderStatusTypes => Enum.GetValues<ExternalOrderStatusTypes>();

    /// <summary>
    /// Each call to `RefreshTask` or `RefreshAsync` cancels this source and replaces it, so a delay
    /// started earlier cannot trigger a second reload.
    /// </summary>
    private CancellationTokenSource _tokenSourceAutoReloadAndRefresh = new();

    /// <summary>
    /// Starts empty, so the filter matches nothing until first render assigns the full set.
    /// </summary>
    private IEnumerable<ExternalOrderStatusTypes> _selectedOrderStatusTypes = new HashSet<ExternalOrderStatusTypes>();
    
    private bool _isCheckedAutoReloadAndRefreshButton = true;

    public bool IsCheckedAutoReloadAndRefreshButton
    {
        get => _isCheckedAutoReloadAndRefreshButton;
        // After initialization, toggling restarts the loop. When it is off, `RefreshTask` only
        // cancels the pending delay.
        set
        {
            _isCheckedAutoReloadAndRefreshButton = value;

            if (_initialized)
            {
                RefreshTask();
            }
        }
    }

    protected bool CanOrderAssignedCourier { get; set; }

    protected Map RefMap { get; set; }

    protected string OrderSearchTerm { get; set; }

    protected bool FilterMarkersBySelectedOrders { get; set; }

    protected bool IsUndeliveredOrdersCardExpanded { get; set; } = true;

    protected bool IsSelectedOrdersCardExpanded { get; set; } = true;

    /// <summary>
    /// The switch arms are ordered so that the guarded arm comes before the unguarded one with the
    /// same flags. For example, with both cards expanded this card takes half of the viewport minus
    /// 265px. With only this card expanded it takes the viewport minus 299px when nothing is
    /// selected, and minus 347px otherwise. A collapsed card gets no height style.
    /// </summary>
    protected string UndeliveredOrdersCardStyle => this switch
    {
        { IsUndeliveredOrdersCardExpanded: true, IsSelectedOrdersCardExpanded: true } => "height:calc((100vh - 53px - 212px) / 2);",
        { IsUndeliveredOrdersCardExpanded: false } => string.Empty,
        { IsUndeliveredOrdersCardExpanded: true, IsSelectedOrdersCardExpanded: false } when !SelectedOrders.Any() => "height:calc(100vh - 53px - 246px);",
        { IsUndeliveredOrdersCardExpanded: true, IsSelectedOrdersCardExpanded: false } => "height:calc(100vh - 53px - 294px);"
    };

    /// <summary>
    /// Mirrors `UndeliveredOrdersCardStyle`. When both cards are open, the half-height subtracts
    /// 310px instead of 212px once orders are selected, which leaves room for the selection's extra
    /// controls.
    /// </summary>
    protected string SelectedOrdersCardStyle => this switch
    {
        { IsUndeliveredOrdersCardExpanded: true, IsSelectedOrdersCardExpanded: true } when SelectedOrders.IsEmpty() => "height:calc((100vh - 53px - 212px) / 2);",
        { IsUndeliveredOrdersCardExpanded: true, IsSelectedOrdersCardExpanded: true } => "height:calc((100vh - 53px - 310px) / 2);",
        { IsSelectedOrdersCardExpanded: false } => string.Empty,
        { IsUndeliveredOrdersCardExpanded: false, IsSelectedOrdersCardExpanded: true } when !SelectedOrders.Any() => "height:calc(100vh - 53px - 246px);",
        { IsUndeliveredOrdersCardExpanded: false, IsSelectedOrdersCardExpanded: true } => "height:calc(100vh - 53px - 294px);"
    };

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Stores the provider's store id in `StoreId` and fetches that store in the same
            // expression.
            var storeResponse = await WebApiClient.Stores.GetAsync((StoreId = await CurrentStoreProvider.GetStoreIdAsync()).Value);
            if (storeResponse.Success)
            {
                _store = storeResponse.Content;
                // A store marker is added only when both coordinates are present. Longitude is
                // passed first and both values are narrowed to float.
                if (_store?.Location?.Long is not null && _store?.Location?.Lat is not null)
                {
                    var marker = new MapMarkerModel(_store.Id, new(
                                                        (float)_store.Location.Long.Value,
                                                        (float)_store.Location.Lat.Value),
                                                    BunnyCDNPublicPaths.OpenLayerIcons("store", "png"),
                                                    "#000000");

                    await RefMap.AddStoreMarker(marker);
                }
            }

            SelectedCourier = await GetLoggedInCourier();
            // Without a store or a driver employee the page leaves for the root, so nothing below
            // runs and `_initialized` stays false.
            if (!StoreId.HasValue || StoreId == Guid.Empty || SelectedCourier is null)
            {
                NavigationManager.NavigateTo("/", false, false);
                return;
            }

            // Must follow the courier lookup, because it reads `SelectedCourier.Id`.
            await CanOrderAssignedToCourier();

            // Assigned while `_initialized` is still false, so the setter does not reload. The
            // explicit `RefreshAsync` below performs the first load.
            SelectedOrderStatusTypes = OrderStatusTypes.ToHashSet();

            // A store switch drops the selection that belonged to the old store and reloads orders
            // for the new one.
            AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async e =>
            {
                StoreId = await CurrentStoreProvider.GetStoreIdAsync();
                SelectedOrders.Clear();
                await RefreshAsync();
            });

            await RefreshAsync();

            // Starts the auto-reload loop without awaiting it.
            RefreshTask();

            _initialized = true;
        }
    }

    /// <summary>
    /// 運転手情報を取得
    /// </summary>
    /// <returns></returns>
    public async Task<CourierViewModel> GetLoggedInCourier()
    {
        // Returns null when the user id is empty, when the request fails, or when the employee is
        // not a driver. On success the courier is also registered as selected on the map.
        if (CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value != Guid.Empty)
        {
            var response = await WebApiClient.Employees.GetAsync(CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value);

            if (response.Success && response.Content.EmployeeType == ApplicationRoleTypes.Driver)
            {
                var courier = response.Content;
                var result = new CourierViewModel
                {
                    Id = courier.Id,
                    CourierName = $"{courier.FirstName} {courier.Surname}",
                    Color = $"#{courier.DisplayColor & 0xFFFFFF:X6}",
                    DriverLicence = courier.DriverLicense,
                    Lat = courier.Lat,
                    Long = courier.Long,
                    Amount = await GetOpenBalance(courier)
                };

                await RefMap.AddSelected(courier.Id, null);

                return result;
            }
        }

        return null;
    }

    /// <summary>
    /// Computes the cash the driver holds in the current shift: `PayOrder` plus `Deposit` amounts,
    /// minus `Withdraw` plus `CancelPaidOrder` amounts. For example, 30 + 50 − 20 gives 60. The
    /// result is 0 when there is no shift or the ledger request fails.
    /// </summary>
    private async Task<decimal> GetOpenBalance(Employee employee)
    {
        if (employee.CurrentShiftId is null || employee.CurrentShiftId == Guid.Empty)
        {
            return default;
        }

        var response = await WebApiClient.Employees.WalletLedger.GetFromShiftIdAsync(StoreId.Value, employee.Id, employee.CurrentShiftId.Value);

        if (!response.Success)
        {
            return default;
        }

        var openBalance = response.Content.Where(x => new TransactionTypes[] { TransactionTypes.PayOrder, TransactionTypes.Deposit }.Contains(x.TransactionType)).Sum(x => x.Amount);
        var withdraw = response.Content.Where(x => new TransactionTypes[] { TransactionTypes.Withdraw, TransactionTypes.CancelPaidOrder }.Contains(x.TransactionType)).Sum(x => x.Amount);

        return openBalance - withdraw;
    }

    /// <summary>
    /// フィルターをリセットする
    /// </summary>
    public void ResetFilter()
    {
        SelectedOrderStatusTypes = OrderStatusTypes.ToHashSet();
    }

    /// <summary>
    /// Returns true and shows an error with a wallet shortcut when taking on `newAddedAmount` would
    /// break the store's maximum change. The message is either that the driver already holds the
    /// maximum or more, or that the total of held cash, outstanding selected orders and the new
    /// amount would exceed it. For example, with a maximum of 100, held cash of 40, 30 outstanding
    /// on the selection and 50 new, the total is 120, which exceeds 100. The message then offers
    /// 100 − 40 − 30 = 30.
    /// </summary>
    private bool CheckIfMaximumChangeExceeded(decimal newAddedAmount)
    {
        var message = string.Empty;
        // An order's outstanding amount is its total minus the payments already recorded, so
        // prepaid orders add nothing.
        var changeAmount = SelectedOrders.Sum(x => x.Amount - x.Payments.Sum(p => p.Value)) + newAddedAmount;
        if (StoreOrderSettings.MaximumChange <= SelectedCourier.Amount)
        {
            message = $"{L["Courier.MaximumChangeLimit.ExceedingMessage"]} {L["Courier.MaximumChangeLimit.NotAssignable"]}";
        }
        else if (changeAmount + SelectedCourier.Amount > StoreOrderSettings.MaximumChange)
        {
            message = $"{L["Courier.MaximumChangeLimit.ExceedingMessage"]} {L["Courier.MaximumChangeLimit.AssignableAmount"]}";
        }

        if (!string.IsNullOrWhiteSpace(message))
        {
            // The available cash leaves out `newAddedAmount` and reports what could still be taken
            // on.
            var availableCash = StoreOrderSettings.MaximumChange - SelectedCourier.Amount - SelectedOrders.Sum(x => x.Amount - x.Payments.Sum(p => p.Value));
            Snackbar.Add(string.Format(message, availableCash.Currency(StoreCultureInfo)), Severity.Error, config =>
            {
                config.Action = L["Wallet"].Value;
                config.ActionColor = MudBlazor.Color.Primary;
                config.Onclick = async (_) => await ShowWallet();
            });

            return true;
        }

        return false;
    }

    /// <summary>
    /// 画面一覧に表示されている注文をクリックした場合
    /// </summary>
    public async Task AddSelectedOrder(ExternalOrderListViewModel order)
    {
        if (order.CourierId.HasValue || SelectedOrders.Any(x => x.OrderId == order.OrderId))
        {
            return;
        }

        if (!SelectedCourier.IsAvailable)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.CourierUnavailable"], Severity.Error);
            return;
        }
        
        var changeAmount = order.Amount - order.Payments.Sum(x => x.Value);
        if (CheckIfMaximumChangeExceeded(changeAmount))
        {
            return;
        }

        // Picking an order again cancels its pending unassignment and gives it back its old
        // courier, so `AssignOrder` will not unassign it.
        if (OrdersToBeUnassigned.ContainsKey(order.ExternalOrderId))
        {
            order.CourierId = OrdersToBeUnassigned[order.ExternalOrderId];
            OrdersToBeUnassigned.Remove(order.ExternalOrderId);
        }

        SelectedOrders.Add(order);
        await RefMap.AddSelected(order.OrderId, "#5BC0DE");

        await StateHasChangedAsync();

        // When markers are limited to the selection, the map must be redrawn to include the new
        // order.
        if (FilterMarkersBySelectedOrders)
        {
            await AddMapMarkers();
        }
    }

    /// <summary>
    /// 選択した注文欄に表示されている注文をクリックした場合
    /// </summary>
    public async Task RemoveSelectedOrder(ExternalOrderListViewModel order)
    {
        if (SelectedOrders.All(x => x.OrderId != order.OrderId))
        {
            return;
        }

        // While the courier is free, removal is only local and the server unassignment waits for
        // `AssignOrder`. While an order is on delivery, `DeassignOrder` asks for confirmation and
        // unassigns on the server at once, and the order leaves the selection only if that
        // succeeds.
        if (SelectedCourier.IsAvailable || await DeassignOrder(order))
        {
            if (order.CourierId is not null)
            {
                OrdersToBeUnassigned.Add(order.ExternalOrderId, order.CourierId.Value);
                order.CourierId = null;
            }

            SelectedOrders.Remove(order);
            await RefMap.RemoveSelected(order.OrderId, "#FF0000");
            await StateHasChangedAsync();

            if (FilterMarkersBySelectedOrders)
            {
                // Once the selection is empty, the map falls back to showing all orders instead of
                // nothing.
                if (SelectedOrders.IsEmpty())
                {
                    FilterMarkersBySelectedOrders = false;
                }

                await AddMapMarkers();
            }
        }
    }

    /// <summary>
    /// Cancels any pending delay, then, if auto-reload is on, waits 30 seconds in the background,
    /// reloads and schedules itself again. The reload at the end of `RefreshAsync` also calls this
    /// method through `AddMapMarkers`, and each call cancels the one before it, so a single delay
    /// stays pending.
    /// </summary>
    private async Task RefreshTask()
    {
        _tokenSourceAutoReloadAndRefresh.Cancel();
        _tokenSourceAutoReloadAndRefresh = new CancellationTokenSource();

        if (IsCheckedAutoReloadAndRefreshButton)
        {
            await Task.Run(async () =>
            {
                // Cancelling the token makes the delay throw, so the reload below is skipped.
                await Task.Delay(TimeSpan.FromSeconds(30), _tokenSourceAutoReloadAndRefresh.Token);

                if (!_tokenSourceAutoReloadAndRefresh.IsCancellationRequested)
                {
                    await RefreshAsync();
                    RefreshTask();
                }
            });
        }
    }

    /// <summary>
    /// 再読み込みボタンを押した場合
    /// </summary>
    public async Task RefreshAsync()
    {
        // Cancelling here means a manual reload restarts the 30-second window, which
        // `AddMapMarkers` schedules again at the end.
        _tokenSourceAutoReloadAndRefresh.Cancel();
        _tokenSourceAutoReloadAndRefresh = new CancellationTokenSource();
        IsLoading = true;
        await StateHasChangedAsync();
        // Only orders with a status below `ReadyForDelivery` are fetched.
        var result = await WebApiClient.Stores.Orders.External.GetAsync(
            StoreId.Value,
            q => q.Where(i => i.Status < ExternalOrderStatusTypes.ReadyForDelivery));

        if (result.Success)
        {
            Orders = result.Content.ToList();
            Orders.ForEach(x =>
            {
                x.Progressbar = OrderCommonService.GetProgressbarInfo(StoreOrderSettings, x.SalesAreaType, x.EndTime, x.CompletedAt);
                // An order removed from the selection stays unassigned here until AssignOrder
                // unassigns it on the server, so it can be picked again but is not re-selected.
                if (x.CourierId == SelectedCourier.Id && OrdersToBeUnassigned.ContainsKey(x.ExternalOrderId))
                {
                    x.CourierId = null;
                }
            });

            // Adds orders the server links to this courier, so orders assigned elsewhere appear in
            // the selection. Orders whose `CourierId` was cleared just above are left out.
            SelectedOrders.AddRange(Orders.Where(x => x.CourierId == SelectedCourier.Id &&
                                                      !SelectedOrders.Any(a => a.OrderId == x.OrderId)));
        }

        // Runs even when the request failed, recomputing from the previous `Orders`.
        SetCourierInfo();

        IsLoading = false;

        await StateHasChangedAsync();

        await AddMapMarkers();
    }

    /// <summary>
    /// 画面に表示される運転手情報をセット
    /// </summary>
    private void SetCourierInfo()
    {
        SelectedCourier.LeftAt = "00:00";
        SelectedCourier.EstimatedTimeBack = "00:00";
        var closedOrderStatus = new[] { ExternalOrderStatusTypes.Completed, ExternalOrderStatusTypes.ReadyForDelivery };

        var courierOrders = Orders.Where(p => p.CourierId == SelectedCourier.Id);
        // This is a deferred query over the list that was current at the time of the call.
        SelectedCourier.Orders = courierOrders;

        SelectedCourier.OrderCount = courierOrders.Count();

        SelectedCourier.DeliveredOrdersCount = courierOrders
            .Where(p =>
                p.CourierId == SelectedCourier.Id &&
                closedOrderStatus.Contains(p.Status)).Count();

        SelectedCourier.IsAvailable = !Orders.Any(p => p.CourierId == SelectedCourier.Id && p.Status == ExternalOrderStatusTypes.OnDelivery);
    }

    public async Task ToggleFilterMarkersBySelectedOrders()
    {
        FilterMarkersBySelectedOrders = !FilterMarkersBySelectedOrders;
        await AddMapMarkers();
    }

    private async Task AddMapMarkers()
    {
        // Skips orders with a zero coordinate and statuses from `ReadyForDelivery` on, and applies
        // the status filter. Selected orders use the courier's color. Other orders use their
        // courier's display color masked to six hex digits, or red ("#FF0000") when they have no
        // courier. The label is the ticket number, and the subtitle is the ASAP text or the
        // promised time.
        var markers = (FilterMarkersBySelectedOrders ? SelectedOrders : Orders)
            .Where(x => x.OrderLat != decimal.Zero && x.OrderLong != decimal.Zero && x.Status < ExternalOrderStatusTypes.ReadyForDelivery)
            .Where(x => SelectedOrderStatusTypes.Contains(x.Status))
            .Select(x => new MapMarkerModel(
                x.OrderId,
                new((float)x.OrderLong,
                    (float)x.OrderLat),
                BunnyCDNPublicPaths.OpenLayerIcons("marker", "png"),
                !SelectedOrders.Any(a => a.OrderId == x.OrderId) ? $"#{x.CourierDisplayColor.GetValueOrDefault(System.Drawing.Color.Red.ToArgb()) & 0xFFFFFF:X6}" : SelectedCourier.Color,
                SelectedOrders.Any(a => a.OrderId == x.OrderId),
                $"{x.DisplayTicketNumber}",
                x.ASAP ? L["DalleRio.Web.Client.Pages.Order.OrderList.ASAP"] : x.PromisedAt.GetTimeOrDateTimeString(StoreCultureInfo, StoreTimeZone)));

        // When nothing passes the filters, the map is not called at all.
        if (markers.Any())
        {
            await RefMap.AddOrderMarkers(markers.ToList());
        }
        
        // Every redraw restarts the auto-reload wait.
        RefreshTask();
    }

    /// <summary>
    /// 运転手に注文を帰着するメソッド
    /// </summary>
    protected async Task AssignOrder()
    {
        // ProcessType is Assign while requests run. Every exit path sets it back to NotProcess.
        SelectedCourier.ProcessType = CourierViewButtonProcessType.Assign;
        await StateHasChangedAsync();

        // Unassignments go first, so the assignment that follows reflects the final selection. On
        // failure nothing is assigned and the pending entries are kept for the next attempt.
        if (OrdersToBeUnassigned.Any())
        {
            var deassignOrderResult
                = await WebApiClient.Employees.Actions.DeassignOrder(SelectedCourier.Id,
                    new()
                    {
                        ExternalOrderIds = OrdersToBeUnassigned.Keys.ToList()
                    });
            
            if (!deassignOrderResult.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.DeassignOrderFailed"], Severity.Error);
                SelectedCourier.ProcessType = CourierViewButtonProcessType.NotProcess;
                await StateHasChangedAsync();
                
                return;
            }

            OrdersToBeUnassigned.Clear();
        }

        // Sends every selected order, including those already linked to this courier.
        var assignOrderResult = await WebApiClient.Employees.Actions.AssignOrder(
            SelectedCourier.Id,
            new()
            {
                ExternalOrderIds = SelectedOrders.Select(x => x.ExternalOrderId).ToList()
            });

        if (!assignOrderResult.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.AssignOrderFailed"], Severity.Error);
            SelectedCourier.ProcessType = CourierViewButtonProcessType.NotProcess;
            await StateHasChangedAsync();

            return;
        }
        
        // Runs only after assignment has succeeded. If it fails, the method returns without
        // rolling back the assignment request.
        var assignResult = await WebApiClient.Employees.Actions.UnderwayOrder(SelectedCourier.Id);

        if (!assignResult.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.AssignOrderFailed"], Severity.Error);
            SelectedCourier.ProcessType = CourierViewButtonProcessType.NotProcess;
            await StateHasChangedAsync();

            return;
        }

        Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.Successfull"], Severity.Success);

        SelectedCourier.ProcessType = CourierViewButtonProcessType.NotProcess;
        await StateHasChangedAsync();

        await RefreshAsync();
    }

    /// <summary>
    /// Asks for confirmation in a modal that the backdrop and Escape cannot close. On yes, it
    /// unassigns this single order on the server, reloads the courier and the orders, and returns
    /// true. It returns false when the user cancels or the request fails.
    /// </summary>
    protected async Task<bool> DeassignOrder(ExternalOrderListViewModel order)
    {
        var yesNoDialogModalOptions = new DialogOptions
        {
            MaxWidth = MaxWidth.Large,
            NoHeader = false,
            FullWidth = false,
            CloseButton = false,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true
        };

        var parameters = new DialogParameters
        {
            { "Message", string.Format(L["UnlinkOrderConfirmMessage"], order.DisplayTicketNumber, SelectedCourier.CourierName) }
        };

        var dialogResult = await DialogService.Show<YesNoPrompt>(L["UnlinkOrderConfirmTitle"], parameters, yesNoDialogModalOptions).Result;
        if (!dialogResult.Canceled)
        {
            SelectedCourier.ProcessType = CourierViewButtonProcessType.Assign;
            await StateHasChangedAsync();

            var response = await WebApiClient.Employees.Actions.DeassignOrder(
                SelectedCourier.Id,
                new()
                {
                    ExternalOrderIds = new() { order.ExternalOrderId }
                });

            if (response.Success)
            {
                Snackbar.Add(L["UnlinkOrderSuccess"], Severity.Success);

                // The courier is fetched again, so the `ProcessType` reset below applies to the
                // new object.
                SelectedCourier = await GetLoggedInCourier();
                SetCourierInfo();

                SelectedCourier.ProcessType = CourierViewButtonProcessType.NotProcess;
                await StateHasChangedAsync();

                await RefreshAsync();

                return true;
            }
            else
            {
                Snackbar.Add(L["UnlinkOrderFailed"], Severity.Error);

                SelectedCourier.ProcessType = CourierViewButtonProcessType.NotProcess;
                await StateHasChangedAsync();
            }
        }

        return false;
    }

    /// <summary>
    /// Asks the server to complete the courier's current run, identified only by courier id. On
    /// success it reloads the courier, empties the selection and reloads the orders. The busy state
    /// is reset on both outcomes.
    /// </summary>
    protected async Task CompleteOrder()
    {
        SelectedCourier.ProcessType = CourierViewButtonProcessType.Assign;
        await StateHasChangedAsync();

        var response = await WebApiClient.Employees.Actions.CompletedOrder(
            SelectedCourier.Id);

        if (response.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.Successfull"], Severity.Success);

            SelectedCourier = await GetLoggedInCourier();
            SetCourierInfo();

            SelectedOrders.Clear();

            await RefreshAsync();
        }
        else
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.CompleteOrderFailed"], Severity.Error);
        }

        SelectedCourier.ProcessType = CourierViewButtonProcessType.NotProcess;
        await StateHasChangedAsync();
    }

    /// <summary>
    /// Opens the wallet dialog only if the courier appears among the store's employees. A confirmed
    /// dialog reloads the courier so that `Amount` reflects wallet changes, which the cash-limit
    /// check uses. The cash-limit snackbar action calls this method.
    /// </summary>
    protected async Task ShowWallet()
    {
        var employeesResult = await WebApiClient.Stores.StoreEmployees.GetAsync(StoreId.Value);
        if (employeesResult.Success)
        {
            var filteredEmployee = employeesResult.Content.Where(x => x.Id == SelectedCourier.Id).AsEnumerable();
            if (filteredEmployee.Any())
            {
                var dialogOptions = new DialogOptions
                {
                    DisableBackdropClick = true,
                    CloseButton = true,
                    CloseOnEscapeKey = true,
                    FullWidth = true
                };
                var parameters = new DialogParameters
                    {
                        { "Id", SelectedCourier.Id },
                        { "IsActive", true },
                        { "FilteredEmployees", filteredEmployee },
                        { "ErrHandler", ErrorHandler }
                    };

                var dialogResult = await DialogService.Show<Wallet>(L["Wallet"], parameters, dialogOptions).Result;
                if (!dialogResult.Canceled)
                {
                    SelectedCourier = await GetLoggedInCourier();
                    SetCourierInfo();
                    await InvokeAsync(StateHasChanged);
                }
            }
        }
    }

    /// <summary>
    /// Only the `Strict` assignment mode can forbid assignment, and only when the courier has a
    /// current shift without a vehicle. A courier with no current shift is allowed.
    /// </summary>
    public async Task CanOrderAssignedToCourier()
    {
        if (StoreSettingsCollection.VehicleManagementSettings.DefaultAssigmentMode == nameof(AssignmentMode.Strict))
        {
            var employeesResult = await WebApiClient.Stores.StoreEmployees.GetAsync(StoreId.Value);
            var CurrentShift = employeesResult.Content.Where(x => x.Id == SelectedCourier.Id).First().CurrentShift;
            if (CurrentShift != null && !CurrentShift.VehicleId.HasValue)
            {
                CanOrderAssignedCourier = false;
                return;
            }
        }
        CanOrderAssignedCourier = true;
    }

    /// <summary>
    /// Each order id from the dialog is looked up in `Orders` by external id, and ids not found
    /// there are skipped. Each found order goes through `AddSelectedOrder`, so its checks and limit
    /// can still refuse it. With `AssignAndUnderway`, the whole selection is then assigned and
    /// marked underway.
    /// </summary>
    public async Task DisplayCourierAssignOrderDialog()
    {
        if (!SelectedCourier.IsAvailable)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.CourierUnavailable"], Severity.Error);
            return;
        }
        
        var dialogResult = await CourierAssignOrderDialogBase.ShowDialogAsync(DialogService, SelectedCourier);
        if (dialogResult.Canceled)
        {
            return;
        }

        if (dialogResult.Data is CourierAssignOrderDialogResult { } dialogValue)
        {
            if (dialogValue.OrderIds.IsNullOrEmpty())
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.SelectOrder"], Severity.Error);
                return;
            }

            foreach (var orderId in dialogValue.OrderIds)
            {
                if (Orders.FirstOrDefault(x => x.ExternalOrderId == orderId) is { } order)
                {
                    await AddSelectedOrder(order);
                }
            }


            if (dialogValue.Action == CourierAssignOrderDialogAction.AssignAndUnderway)
            {
                await AssignOrder();
            }
        }

        await StateHasChangedAsync();
    }

    /// <summary>
    /// Cancelling stops any pending auto-reload delay once the page is gone.
    /// </summary>
    public override void Dispose()
    {
        _tokenSourceAutoReloadAndRefresh.Cancel();
        GC.SuppressFinalize(this);

        base.Dispose();
    }
}
