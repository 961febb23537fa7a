/*
 * Drives a store's order list page: it loads the current store's orders, keeps them fresh, and
 * lets staff act on single orders. Orders reach the grid by one route only: RefreshAsync picks a
 * query from the saved filter (ActiveFilter) or the chosen day (FilterDate), replaces Orders, and
 * works out a progress bar for each one. FilteredOrders then narrows and sorts them for display. A
 * 60-second timer and the store-selected event both call RefreshAsync and then the late-order
 * warnings, which open SMS dialogs and listen on SignalR for SMS sent by other users. Status
 * changes, courier assignment, payment, printing and filters each call the web API and then
 * usually refresh.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Client;
using DalleRio.Application.Clients;
using DalleRio.Application.Client.Components.Loading.Models;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Common;
using DalleRio.Application.Extensions;
using DalleRio.Application.Events;
using DalleRio.Application.Logging;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.SignalR.Message;
using DalleRio.ProviderConnector;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Client.Pages.Order.CommonService;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Client.Pages.Order.OrderDetail;
using DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog;
using DalleRio.Web.Client.Pages.Order.Payment;
using DalleRio.Web.Clients;
using DalleRio.Web.Components;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Resources.StoreFilters;
using DalleRio.Web.Domain.Models.Sms;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Settings.Store;
using DalleRio.Web.Domain.Settings.ProductLine;
using DalleRio.Web.Components.States;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;
using Enum = System.Enum;
using DalleRio.Web.Domain.Enums;
using Timer = System.Timers.Timer;
using DalleRio.Identity.Domain.Models;
using DalleRio.Web.Client.Application;
using DalleRio.Web.Client.Pages.Order.OrderRoute;
#endregion
namespace DalleRio.Web.Client.Pages.Order.OrderList;
public class OrderListBase : WebPageComponentBase
{
    #region Properties

    /// <summary>
    /// Read by the loading indicator; RefreshAsync sets IsLoading before a fetch and sets IsNoData
    /// from the size of the final list.
    /// </summary>
    protected LoadingIndicatorSettings LoadingIndicatorSettings { get; set; } = new();
    /// <summary>
    /// Keyed by product line id and filled once by GetProductLinesAsync; the same dictionary is
    /// passed to the order detail dialog and read by GetProviderIconLogoFileName.
    /// </summary>
    protected Dictionary<Guid, StoreProductLineSettingsModel> ProductLineSettings { get; set; } = new();
    protected List<ProductLine> ProductLines { get; set; } = new();
    /// <summary>
    /// Null until the store provider returns an id. Many API calls below unwrap it with `!`, so
    /// they depend on a store having been resolved first.
    /// </summary>
    protected Guid? StoreId { get; set; }
    /// <summary>
    /// When true, ShowOrderDetailModal does nothing and IsEnableOrderEdit returns false. Set at
    /// start-up and again each time a store is selected.
    /// </summary>
    protected bool IsStoreOnTerminating { get; set; }
    protected Color PrinterButtonColor { get; set; }
    protected bool IsTouchScreen { get; set; }

    [Inject] protected IOrderCommonService OrderCommonService { get; set; }
    [Inject] protected IStoreOrderSettings StoreOrderSettings { get; set; }
    [Inject] private ISalesChannelProvider SalesChannelProvider { get; set; }

    [Inject] public IStoreSettingsCollection StoreSettingsCollection { get; set; }
    [Inject] private IPrinterProvider PrinterProvider { get; set; }
    [Inject] private IJSRuntime JSRuntime { get; set; }

    [Inject] public IStoreProductLineSettings StoreProductLineSettings { get; set; }
    [Inject] private IOrderListColumnState orderListColumnState { get; set; }

    [Inject] private IMenuService MenuService { get; set; }

    /// <summary>
    /// Null means the default query in RefreshAsync; a value makes RefreshAsync apply this saved
    /// filter on the server instead of a date or default query.
    /// </summary>
    protected StoreFilter ActiveFilter { get; set; }
    protected List<StoreFilter> StoreFilters { get; set; } = new();
    /// <summary>
    /// Built by GetFilterDatas: the choices the filter editor offers, one StoreFilter per property
    /// group.
    /// </summary>
    protected List<StoreFilter> FilterDatas { get; set; } = new();
    /// <summary>
    /// Product groups and products from the latest published menu versions; GetFilterDatas reads
    /// both kinds.
    /// </summary>
    protected List<FilterProductItemViewModel> MenuItems { get; set; } = new();

    /// <summary>
    /// The rows the grid shows. It is rebuilt from Orders on every read, so it always reflects the
    /// latest refresh with no caching.
    /// </summary>
    protected IEnumerable<ExternalOrderListViewModel> FilteredOrders
    {
        get
        {
            // Keeps an order only if its sales channel name matches a loaded channel and its sales
            // area type is in the loaded list, then sorts by delivery time and ticket number. Both
            // lists stay empty until the first render, so nothing shows before then; the status
            // test passes for every defined enum value.
            return Orders
                .Where(x => SalesChannels.Any(a => a.Name == x.SalesChannel))
                .Where(x => SalesAreaTypes.Contains(x.SalesAreaType))
                .Where(x => OrderStatusTypes.Contains(x.Status))
                .OrderBy(i => i.DeliveryTime)
                .ThenBy(x => x.DisplayTicketNumber);
        }
    }

    /// <summary>
    /// Replaced as a whole only by RefreshAsync. Single-order actions change items in place
    /// (status, comment count) between refreshes.
    /// </summary>
    private List<ExternalOrderListViewModel> Orders { get; set; } = new();

    protected MudDataGrid<ExternalOrderListViewModel> dataGrid;

    /// <summary>
    /// System.Timers.Timer takes milliseconds, so this fires every 60 seconds on a thread-pool
    /// thread; its handlers marshal to the component with InvokeAsync.
    /// </summary>
    private Timer _refreshTimer = new(60000);

    /// <summary>
    /// One fixed id per component instance, so Dispose can remove the exact store-selected handler
    /// that OnInitialized registered.
    /// </summary>
    private readonly Guid _newOrderEventHandlerId = Guid.NewGuid();
    protected string SearchTerm { get; set; }

    private List<CourierViewModel> Couriers { get; set; } = new();

    private List<StoreEmployeeListViewModel> Employees { get; set; } = new();

    /// <summary>
    /// Every defined status value. FilteredOrders uses it as the allowed set and GetFilterDatas
    /// builds the status filter choices from it.
    /// </summary>
    protected static IEnumerable<ExternalOrderStatusTypes> OrderStatusTypes => Enum
        .GetValues<ExternalOrderStatusTypes>();

    protected static IEnumerable<PaymentTypes> PaymentTypes => Enum
        .GetValues<PaymentTypes>();

    /// <summary>
    /// Starts empty and is filled on first render; FilteredOrders matches orders against these
    /// channels by name.
    /// </summary>
    protected IEnumerable<SalesChannel> SalesChannels { get; set; } = new HashSet<SalesChannel>();

    /// <summary>
    /// Filled on first render with every sales area type except Unknown and None; it also feeds the
    /// order-type filter choices.
    /// </summary>
    protected IEnumerable<SalesAreaTypes> SalesAreaTypes { get; set; } = new HashSet<SalesAreaTypes>();
    /// <summary>
    /// Created on first render and handed to the JavaScript column observer so the script can call
    /// OnColumnOptionsChanged.
    /// </summary>
    private DotNetObjectReference<OrderListBase> _dotNetRef;
    /// <summary>
    /// The element id the JavaScript column observer watches; it must match the id the grid is
    /// rendered with.
    /// </summary>
    protected string _gridId = "orderListGrid";

    protected MudDatePicker mudDatePicker;

    /// <summary>
    /// Picking a date switches the list to that day's orders. Setting null only stores the value,
    /// which lets RefreshAsync clear it without starting a second refresh.
    /// </summary>
    protected DateTime? FilterDate
    {
        get => _filterDate;
        set
        {
            _filterDate = value;
            if (value.HasValue)
            {
                // ActiveFilter must be cleared, or RefreshAsync would take the saved-filter branch
                // and ignore the date.
                ActiveFilter = null;
                // RefreshAsync is started here and the setter returns without waiting for it to
                // finish.
                RefreshAsync();
            }
        }
    }

    private DateTime? _filterDate;

    #endregion

    #region Callbacks

    /// <summary>
    /// Called from JavaScript when the user changes column visibility or order. A non-empty list in
    /// which every column is hidden is ignored, so the saved state never hides the whole grid.
    /// Otherwise the list, even if empty or null, replaces the saved column state as long as the
    /// grid exists.
    /// </summary>
    [JSInvokable]
    public void OnColumnOptionsChanged(List<ColumnStateModel> states)
    {
        if (states.IsNotNullOrEmpty() && states.All(x => x.Hidden))
        {
            return;
        }

        if (dataGrid.IsNotNull())
        {
            this.orderListColumnState.ColumnTitles = states;
        }
    }

    #endregion

    #region Lifecycle

    /// <summary>
    /// First-render setup, in an order that matters. The .NET reference must exist before
    /// InitGridColumnsAsync hands it to JavaScript. Channels, sales area types and menu items must
    /// be loaded before GetFilterDatas builds its choices from them. The grid reference is only set
    /// once the component has rendered, which is why column setup happens here and not in
    /// OnInitialized. Any exception goes to the error handler, and the steps after it are skipped.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        try
        {
            if (firstRender)
            {
                _dotNetRef = DotNetObjectReference.Create(this);
                StoreId = await CurrentStoreProvider.GetStoreIdAsync();
                SalesChannels = await SalesChannelProvider.GetAsync();
                // Unknown and None are left out, so orders with those sales area types never
                // appear in FilteredOrders and are not offered as filter choices.
                SalesAreaTypes = Enum.GetValues<SalesAreaTypes>().Where(i => i != DalleRio.Application.Menu.Composition.SalesAreaTypes.Unknown && i != DalleRio.Application.Menu.Composition.SalesAreaTypes.None).ToList();
                await GetStoreFilters();
                await GetMenuProducts();
                GetFilterDatas();
                await RefreshAsync();
                ShowLateOrderNotifications();
                // Runs last, after the first refresh, so the grid and its columns are in place
                // when saved column state is applied.
                await InitGridColumnsAsync();
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// Runs before the async setup. When another store is selected, it reloads the terminating
    /// flag, the orders and the late-order warnings. The timer starts here, so the first refresh
    /// can come from the timer or from first render, whichever happens first.
    /// </summary>
    protected override void OnInitialized()
    {
        EventService.AddEventHandler(_newOrderEventHandlerId,
            DalleRio.Application.Events.ClientEventRoutingKeys.User.Store.Selected, async e =>
            {
                IsStoreOnTerminating = await base.IsStoreOnTerminating();
                await RefreshAsync();
                ShowLateOrderNotifications();
            });

        // The two Elapsed handlers queue their work on the component's dispatcher independently,
        // each tick.
        _refreshTimer.Elapsed += (s, e) => { InvokeAsync(RefreshAsync); };
        _refreshTimer.Elapsed += (s, e) => { InvokeAsync(ShowLateOrderNotifications); };
        _refreshTimer.Start();
    }

    protected override async Task OnInitializedAsync()
    {
        PrinterButtonColor = await OrderCommonService.GetPrinterButtonColorAsync();
        IsStoreOnTerminating = await base.IsStoreOnTerminating();
        // Asks the browser script isTouchScreen whether the device has a touch screen; the page
        // layout reads the result.
        IsTouchScreen = await JSRuntime.InvokeAsync<bool>("isTouchScreen");
        StoreId = await CurrentStoreProvider.GetStoreIdAsync();
        // Needs StoreId from the line above; without a store, no product line settings are loaded.
        await GetProductLinesAsync();
    }

    /// <summary>
    /// Restores the saved column layout and starts the browser-side observer. Each saved entry i is
    /// matched to a rendered column whose HeaderClass contains the saved tag, and that column is
    /// put at position i with its saved Hidden flag. Then the current layout is read back as
    /// tag/hidden pairs, stored again and sent to JavaScript, which reports later changes to
    /// OnColumnOptionsChanged.
    /// </summary>
    private async Task InitGridColumnsAsync()
    {
        if (this.dataGrid is null)
        {
            return;
        }

        if (this.orderListColumnState.ColumnTitles.IsNotNullOrEmpty())
        {
            // A snapshot of the columns is taken first, so lookups still find the original columns
            // while positions in RenderedColumns are being overwritten.
            var columns = this.dataGrid.RenderedColumns.ToList();
            for (var i = 0; i < this.orderListColumnState.ColumnTitles.Count; i++)
            {
                var cachedColumn = this.orderListColumnState.ColumnTitles[i];
                // Matching uses a substring test on HeaderClass, so the first column whose class
                // text contains the tag wins.
                var column = columns.FirstOrDefault(c => c.HeaderClass.Contains(cachedColumn.Tag));
                if (column is not null)
                {
                    this.dataGrid.RenderedColumns[i] = column;
                    column.Hidden = cachedColumn.Hidden;
                }

            }
        }

        // The tag is the first space-separated class that starts with "state-". Columns without
        // such a class are dropped, so only tagged columns are saved or observed.
        var states = this.dataGrid.RenderedColumns
            .Select(col =>
            {
                return new ColumnStateModel
                {
                    Tag = col.HeaderClass.Split(' ')?.FirstOrDefault(x => x.StartsWith("state-")),
                    Hidden = col.Hidden
                };
            })
            .Where(x => !string.IsNullOrEmpty(x.Tag))
            .ToList();
        // An empty list leaves any saved state in place instead of wiping it.
        if (states.Any())
        {
            this.orderListColumnState.ColumnTitles = states;
        }

        await JSRuntime.InvokeVoidAsync("columnOptionsObserver.observeColumnChanges", _gridId, _dotNetRef, states);
        await StateHasChangedAsync();
    }

    /// <summary>
    /// Loads the store's product lines and a settings snapshot for each one. The settings service
    /// is switched to each line's scope in turn and its values are copied at once, because the next
    /// SetProductLineScopeAsync call replaces them. A missing store or a failed response leaves the
    /// earlier values untouched.
    /// </summary>
    private async Task GetProductLinesAsync()
    {
        if (!StoreId.HasValue)
        {
            return;
        }

        var productLinesResponse = await WebApiClient.Stores.ProductLines.GetAsync(StoreId!.Value);

        if (!productLinesResponse.Success)
        {
            return;
        }

        ProductLines = productLinesResponse.Content.ToList();

        foreach (var e in ProductLines)
        {
            await StoreProductLineSettings.SetProductLineScopeAsync(e.Id);
            ProductLineSettings[e.Id] = new StoreProductLineSettingsModel
            {
                ExtraText = StoreProductLineSettings.ExtraText,
                ReceiptLogoUrl = StoreProductLineSettings.ReceiptLogoUrl,
                AllPurposeLogoUrl = StoreProductLineSettings.AllPurposeLogoUrl,
                ProviderIconLogoUrl = StoreProductLineSettings.ProviderIconLogoUrl,
                PhoneNumber = StoreProductLineSettings.PhoneNumber,
                Website = StoreProductLineSettings.Website
            };
        }
    }

    /// <summary>
    /// Returns the file name of a product line's provider icon. The default is the ProviderIcon
    /// logo type's text, an underscore and the product line id. If the saved URL contains that text
    /// after its first character, the name is the rest of the URL from there. For example, for a
    /// URL ".../logos/T_5.png", where T is that text, the result is "T_5.png". A missing entry, a
    /// null entry or an empty URL keeps the default.
    /// </summary>
    public string GetProviderIconLogoFileName(Guid productLineId)
    {
        var logoFullPath = LogoTypes.ProviderIcon + "_" + productLineId;
        if (!ProductLineSettings.TryGetValue(productLineId, out var productLine) || productLine is null ||
            !productLine.ProviderIconLogoUrl.IsNotNullOrEmpty()) return logoFullPath;

        // The search uses the culture's CompareInfo, so text matching follows the store culture's
        // comparison rules, not ordinal rules.
        var indexOf = StoreSettings.CurrentCultureInfo.CompareInfo
            .IndexOf(productLine.ProviderIconLogoUrl, LogoTypes.ProviderIcon.ToString());
        // A match at index 0 gives the default name too, since only positions above zero are cut
        // out.
        if (indexOf > 0)
        {
            var sourceString = productLine.ProviderIconLogoUrl;
            logoFullPath = sourceString.Substring(indexOf, sourceString.Length - indexOf);
        }

        return logoFullPath;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Opens the payment dialog for one order and reloads the list unless the user cancels. Errors
    /// go to the error handler and are not passed on to the caller.
    /// </summary>
    protected async Task ShowPaymentModal(Guid orderId, decimal paymentTotal, string orderName,
        SalesAreaTypes salesAreaType)
    {
        try
        {
            var result = await PaymentBase.ShowDialogAsync(DialogService, orderId, orderName, salesAreaType, paymentTotal,
                ErrorHandler);
            if (!result.Canceled)
            {
                await RefreshAsync();
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// Sets Hidden on the first rendered column whose Tag text equals the given tag. Then it saves
    /// every column's tag and hidden flag as the new column state. An unknown tag changes nothing.
    /// </summary>
    protected void HiddenChange(bool e, string tag)
    {
        if (dataGrid.RenderedColumns.Any(x => x.Tag.ToString() == tag))
        {
            dataGrid.RenderedColumns.First(x => x.Tag.ToString() == tag).Hidden = e;
            orderListColumnState.ColumnTitles = dataGrid.RenderedColumns.Select(s => new ColumnStateModel
            {
                Tag = s.Tag.ToString(),
                Hidden = s.Hidden
            }
            ).ToList();
        }
    }

    /// <summary>
    /// Opens the order detail dialog, then applies what it returns to the row or the list. Nothing
    /// happens while the store is terminating or when the external order id is not in the loaded
    /// Orders.
    /// </summary>
    protected async Task ShowOrderDetailModal(Guid orderId, Guid externalOrderId)
    {
        if (IsStoreOnTerminating)
        {
            return;
        }

        var order = Orders.FirstOrDefault(x => x.ExternalOrderId == externalOrderId);
        if (order.IsNull())
        {
            return;
        }

        // An external order still New is moved to NotProcessed when it is opened. The request runs
        // in the background and the dialog opens without waiting. The row changes only if the
        // request finishes and the server accepts it.
        if (order.OrderType == DalleRio.Web.Domain.OrderTypes.External)
        {
            if (order.Status == ExternalOrderStatusTypes.New)
            {
                SetStatusAsync(ExternalOrderStatusTypes.NotProcessed, order.ExternalOrderId)
                    .ContinueWith(result =>
                    {
                        if (result.IsCompletedSuccessfully)
                        {
                            var isOk = result.Result;
                            if (isOk)
                            {
                                order.Status = ExternalOrderStatusTypes.NotProcessed;
                                StateHasChanged();
                            }
                        }
                    });
            }
        }
        try
        {
            var dialogOptions = new DialogOptions
            {
                NoHeader = true,
                FullWidth = true,
                CloseButton = false,
                CloseOnEscapeKey = true,
                DisableBackdropClick = false,
                MaxWidth = MaxWidth.ExtraSmall,
            };
            var parameters = new DialogParameters
            {
                { "OrderId", orderId },
                { "ExternalOrderId", externalOrderId },
                { "ProductLineSettings", ProductLineSettings },
                { "ErrHandler", ErrorHandler }
            };
            // Waits until the dialog closes; the checks below return early for a null result, a
            // cancel, or null data, so closing without data leaves the row as it is.
            var result = await DialogService
                .Show<OrderDetail.OrderDetail>(L["DalleRio.Web.Client.Pages.Order.OrderList.OrderDetails"], parameters, dialogOptions)
                .Result;
            if (result == null)
            {
                return;
            }

            if (result.Canceled)
            {
                return;
            }

            if (result.Data == null)
            {
                return;
            }

            // An OrderDetailViewModel result means comments may have changed, so the count is
            // rebuilt. It is the unhandled internal remarks plus one each for a non-empty fixed
            // comment and order comment. For example, 2 unhandled remarks, a fixed comment and no
            // comment give 3.
            if (result.Data is OrderDetailViewModel orderDetailViewModel)
            {
                order.CommentCount = await GetCustomerInternalRemarksCount(order.CustomerId);
                orderDetailViewModel = null;
                order.CommentCount +=
                    (StringExtensions.IsNotNullOrEmpty(order.FixedComment) ? 1 : 0) +
                    (StringExtensions.IsNotNullOrEmpty(order.Comment) ? 1 : 0);
            }

            if (result.Canceled == false)
            {
                // A bool result asks for a full reload. A status result is taken as the order's new
                // status.
                if (result.Data is bool data)
                {
                    await RefreshAsync();
                    await InvokeAsync(StateHasChanged);
                    return;
                }

                if (result.Data is ExternalOrderStatusTypes newStatus)
                {
                    order.Status = newStatus;
                }
                // Delivered or Cancelled orders trigger a full reload, because the default query
                // may no longer return them; any other status is only shown again.
                if (order.Status is ExternalOrderStatusTypes.Delivered or ExternalOrderStatusTypes.Cancelled)
                {
                    await RefreshAsync();
                }

                await InvokeAsync(StateHasChanged);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

     /// <summary>
     /// Counts the customer's internal remarks that are not yet handled. It gives 0 when the
     /// request fails, so a failed call shows as no remarks instead of an error.
     /// </summary>
     private async Task<int> GetCustomerInternalRemarksCount(Guid customerId)
    {
        var remarkCount = 0;
        var response = await this.WebApiClient.Stores.Customers.InternalRemark.GetAsync(StoreId!.Value, customerId);

        if (response.Success)
        {
            var notEstimated = response.Content;
            remarkCount = notEstimated.Count(x => !x.IsHandled);
        }
        
        return remarkCount;
    }

    /// <summary>
    /// Puts the external order id in the static OrdersBase.EditOrderId and navigates to the
    /// "orders" page. That page reads the static value, so the id travels without a query string.
    /// </summary>
    protected void EditOrder(Guid orderId, Guid externalOrderId)
    {
        try
        {
            OrdersBase.EditOrderId = externalOrderId;

            string orderListUrl = NavigationManager.ToAbsoluteUri("orders").ToString();
            NavigationManager.NavigateTo(orderListUrl);
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// The only place that replaces Orders. With no saved filter, it fetches either the chosen
    /// day's orders or the default window; with a saved filter, the server applies it. A failed or
    /// empty response keeps the earlier list, but progress bars and the no-data flag are always
    /// worked out again. The loading flag is shown first and cleared at the end. An exception
    /// inside is not caught here, so callers such as ShowPaymentModal catch it.
    /// </summary>
    protected async Task RefreshAsync()
    {
        if (ActiveFilter.IsNull())
        {
            LoadingIndicatorSettings.IsLoading = true;
            await StateHasChangedAsync();
            // The store id is read again on each refresh, so a store switch is picked up even
            // before the store-selected handler runs.
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();

            if (StoreId.HasValue)
            {
                // Upper bound of the default window: now in UTC plus the store's visibility hours.
                // With 4 hours at 10:00 UTC, only orders promised before 14:00 UTC are fetched.
                var maxPromisedAt = DateTime.UtcNow.AddHours(StoreOrderSettings.OrderVisibilityAndPrintTimeInHours);

                if (FilterDate.IsNotNull())
                {
                    // Whole-day query: PromisedAt from midnight of the chosen date up to, but not
                    // including, the next midnight.
                    var orderListResponse = await WebApiClient.Stores.Orders.External.GetAsync(StoreId.Value,
                        q => q.Where(i => i.PromisedAt >= FilterDate.Value.Date &&
                                          i.PromisedAt < FilterDate.Value.Date.AddDays(1)));


                    if (orderListResponse.IsNotNull() && orderListResponse.Success && orderListResponse.Content.IsNotNull())
                    {
                        Orders = orderListResponse.Content.ToList();
                    }
                }
                else
                {
                    // Default query: orders whose status has a numeric value below 50 and are
                    // promised before the window bound, oldest promise first, capped at 200.
                    var orderListResponse = await WebApiClient.Stores.Orders.External.GetAsync(StoreId.Value,
                        q => q.Where(i => (int)i.Status < 50 && i.PromisedAt < maxPromisedAt)
                            .OrderBy(i => i.PromisedAt)
                            .Take(200));


                    if (orderListResponse.IsNotNull() && orderListResponse.Success && orderListResponse.Content.IsNotNull())
                    {
                        Orders = orderListResponse.Content.ToList();
                    }
                }
            }
        }
        else
        {
            // FilterDate is cleared so the date picker no longer shows a day. Null does not start
            // a refresh in the setter.
            FilterDate = null;
            LoadingIndicatorSettings.IsLoading = true;
            await StateHasChangedAsync();
            var orderListResponse =
                await WebApiClient.Stores.Filters.ApplyFilter(StoreId!.Value, ActiveFilter);
            if (orderListResponse.Success)
            {
                Orders = orderListResponse.Content.ToList();
            }
        }

        // Every row gets its progress bar from its sales area type, EndTime and CompletedAt; the
        // colours AcceptableCountDownColor maps come from here.
        Orders.ForEach(x => { x.Progressbar = OrderCommonService.GetProgressbarInfo(StoreOrderSettings, x.SalesAreaType, x.EndTime, x.CompletedAt); });

        LoadingIndicatorSettings.IsNoData = Orders.Count == 0;
        LoadingIndicatorSettings.IsLoading = false;

        await StateHasChangedAsync();
    }

    /// <summary>
    /// Moves an order one step forward in its flow. New and Awaiting go to NotProcessed, and
    /// NotProcessed goes to Processing. Processing becomes InDelivery for Delivery orders and
    /// Delivered for every other type, and InDelivery becomes Delivered. Any other status is sent
    /// again unchanged. Returns true only when the server accepts the change.
    /// </summary>
    protected async Task<bool> SendStatus(ExternalOrderListViewModel order)
    {
        try
        {
            var nextStatus = order.Status switch
            {
                ExternalOrderStatusTypes.New => ExternalOrderStatusTypes.NotProcessed,
                ExternalOrderStatusTypes.Awaiting => ExternalOrderStatusTypes.NotProcessed,
                ExternalOrderStatusTypes.NotProcessed => ExternalOrderStatusTypes.Processing,
                ExternalOrderStatusTypes.Processing => order.SalesAreaType == DalleRio.Application.Menu.Composition.SalesAreaTypes.Delivery
                    ? ExternalOrderStatusTypes.InDelivery
                    : ExternalOrderStatusTypes.Delivered,
                ExternalOrderStatusTypes.InDelivery => ExternalOrderStatusTypes.Delivered,
                _ => order.Status
            };

            // Drive-through and service orders that are not fully paid open the payment dialog
            // before becoming Delivered. The status request below is still sent whatever the
            // dialog returns.
            if (nextStatus == ExternalOrderStatusTypes.Delivered &&
                order.SalesAreaType is DalleRio.Application.Menu.Composition.SalesAreaTypes.DriveThrough or DalleRio.Application.Menu.Composition.SalesAreaTypes.Service &&
                !GetIsPaid(order.Payments, order.Amount))
            {
                await ShowPaymentModal(order.OrderId, order.Amount, order.DisplayTicketNumber.ToString(),
                    order.SalesAreaType);
            }

            var isOk = await SetStatusAsync(nextStatus, order.ExternalOrderId);
            if (isOk)
            {
                ErrorHandler.Success("Successful");
                order.Status = nextStatus;
                // A delivered order triggers a full reload so the list matches the server; other
                // steps only update the row in place.
                if (order.Status == ExternalOrderStatusTypes.Delivered)
                {
                    await RefreshAsync();
                }

                await StateHasChangedAsync();
                return true;
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }

        return false;
    }

    /// <summary>
    /// Sends one status change for an external order. On a rejected request, the response body is
    /// read as JSON, and its Message property is shown after the localized error text. Returns the
    /// response's success flag, or false after reporting an exception.
    /// </summary>
    private async Task<bool> SetStatusAsync(ExternalOrderStatusTypes externalOrderStatusType, Guid externalOrderId)
    {
        try
        {
            var response = await WebApiClient.Stores.Orders.External.Actions.SetStatusAsync(StoreId!.Value,
                externalOrderId, externalOrderStatusType);

            if (!response.Success)
            {
                // The body is read by blocking on the async read, and the parsed object is
                // dynamic, so a missing Message property is only found at run time, when it goes
                // to the catch below.
                dynamic message = Newtonsoft.Json.JsonConvert.DeserializeObject<object>(response.HttpResponseMessage.Content
                    .ReadAsStringAsync().GetAwaiter().GetResult());
                Snackbar.Add($"{L["DalleRio.Web.Client.Pages.Order.OrderList.CouldntUpdateStatusOrder"]} : {message.Message}", Severity.Error);
            }

            return response.Success;
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
            return false;
        }
    }

    /// <summary>
    /// Rebuilds Couriers and Employees from two calls: the store's open orders owned by couriers,
    /// and the couriers available now. If the first call fails, assignedOrders stays empty, so each
    /// courier shows zero orders and counts as available. If the second call fails, both lists keep
    /// their earlier contents.
    /// </summary>
    private async Task GetAvailableCouriersAsync()
    {
        try
        {
            var assignedOrders = new List<ExternalOrderListViewModel>();
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();

            if (!StoreId.HasValue)
            {
                return;
            }

            // Get orders assigned to couriers in progress
            var openOrders = await WebApiClient.Stores.Orders.External.GetCourierOwnerOpenOrdersAsync(StoreId.Value);
            if (openOrders.Success)
            {
                assignedOrders = openOrders.Content.ToList();
            }

            //Get all store employees
            var employees = await WebApiClient.Stores.StoreEmployees.GetAvailableCouriersAsync(StoreId.Value);
           
            if (employees.Success)
            {
                Employees = employees.Content.ToList();
                // One view model per employee. Its current trip is the first trip with no
                // completion time, and trip times are shown in local time as HH:mm, or null
                // without a trip.
                Couriers = Employees.Select(x =>
                {
                    //Get Employee's current active trip
                    var currentTrip =
                        x.Trips.FirstOrDefault(t => t.IsCompletedAt is null);

                    // Orders in these statuses count as done for DeliveredOrdersCount.
                    var closedOrderStatus = new[]
                        { ExternalOrderStatusTypes.Delivered, ExternalOrderStatusTypes.Cancelled };
                    // Color keeps only the low 24 bits and prints six hex digits, so 0x12ABCDEF
                    // gives "#ABCDEF". Orders is a deferred query over assignedOrders, not a copy.
                    // IsAvailable is false as soon as any of the courier's orders is InDelivery.
                    // MapLabel takes the first name, then the surname's first letter and a period.
                    var courier = new CourierViewModel
                    {
                        Id = x.Id,
                        CourierName = x.FirstName + " " + x.SurName,
                        Color = $"#{x.Color & 0xFFFFFF:X6}",
                        DriverLicence = x.DriverLicense,
                        Lat = x.Lat,
                        Long = x.Long,
                        Amount = x.GetOpenBalance(),
                        //Assigned to this Courier orders in progress
                        Orders = assignedOrders.Where(p => p.CourierId == x.Id),
                        OrderCount = assignedOrders.Count(p => p.CourierId == x.Id),
                        DeliveredOrdersCount = assignedOrders.Count(p =>
                            p.CourierId == x.Id && closedOrderStatus.Contains(p.Status)),
                        LeftAt = currentTrip?.TripLeaveTime.ToLocalTime().ToString("HH:mm"),
                        IsAvailable =
                            !assignedOrders.Any(p => p.CourierId == x.Id &&
                                                     p.Status is ExternalOrderStatusTypes.InDelivery),
                        EstimatedTimeBack = currentTrip?.CalculatedETA.ToLocalTime().ToString("HH:mm"),
                        MapLabel = x.FirstName + " " + x.SurName[..1] + ".",
                        CurrentTrip = currentTrip
                    };
                    return courier;
                }).ToList();
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    protected string OrderProgressBarColor(ExternalOrderListViewModel element)
    {
        return "color:" + element.Progressbar.Color + "";
    }

    /// <summary>
    /// Assigns an order to a courier. For an order that already has a courier, the user first
    /// confirms, and the order is unassigned on the server before the courier dialog opens.
    /// Cancelling the confirmation stops with no change, and a failed unassign stops with an error
    /// message.
    /// </summary>
    protected async Task ShowAssignedCourier(ExternalOrderListViewModel model)
    {
        try
        {
            // Courier data is loaded fresh for every dialog, so availability and counts match the
            // server at that moment.
            await GetAvailableCouriersAsync();
            var dialogOptions = new DialogOptions
            {
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = true,
                MaxWidth = MaxWidth.ExtraExtraLarge
            };
            var courierName = string.Empty;
            if (model.CourierId is not null)
            {
                courierName = Couriers.FirstOrDefault(i => i.Id == model.CourierId)?.CourierName;
                var parameters = new DialogParameters
                {
                    {
                        "Message",
                        string.Format(
                            L["DalleRio.Web.Client.Pages.Order.OrderList.ReassignOrder.Question"],
                            model.TicketNumber, courierName)
                    }
                };
                var result = await DialogService
                    .Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.OrderList.ReassignOrder.Title"].Value,
                        parameters, dialogOptions)
                    .Result;
                if (result.Canceled)
                {
                    return;
                }

                var deassignResult = await WebApiClient.Employees.Actions.DeassignOrder(model.CourierId.Value,
                    new AssignOrderModel
                    {
                        ExternalOrderIds = new List<Guid>
                        {
                            model.ExternalOrderId
                        }
                    });
                if (deassignResult.Success)
                {
                    Snackbar.Add(
                        string.Format(L["DalleRio.Web.Client.Pages.Order.OrderList.ReassignOrder.Unassign.Success"],
                            courierName),
                        Severity.Success);
                }
                else
                {
                    Snackbar.Add(
                        string.Format(L["DalleRio.Web.Client.Pages.Order.OrderList.ReassignOrder.Unassign.Failed"],
                            courierName),
                        Severity.Error);
                    return;
                }
            }

            // Only the unpaid part is passed to the dialog: an amount of 30 with payments of 10
            // and 5 gives 15.
            var orderAmountOpen = model.Amount - model.Payments.Sum(p => p.Value);
            var dialogParameters = new DialogParameters
            {
                { "Couriers", Couriers },
                { "Employees", Employees },
                { "OrderNumber", model.DisplayTicketNumber },
                { "SelectedExternalOrderIds", new List<Guid> { model.ExternalOrderId } },
                { "SelectedOrdersTotalAmount", orderAmountOpen }
            };
            var dialogResult = await DialogService.Show<CourierDialog>(
                $"{L["DalleRio.Web.Client.Pages.Order.OrderList.AssignOrderNumber"]} #{model.DisplayTicketNumber}",
                dialogParameters, dialogOptions).Result;
            // Cancelling here after an unassign leaves the order with no courier, so the user is
            // warned; for an order that had no courier, cancelling is silent.
            if (dialogResult.Canceled)
            {
                if (model.CourierId is not null)
                {
                    Snackbar.Add(
                        string.Format(L["DalleRio.Web.Client.Pages.Order.OrderList.UnassignedOrder"],
                            model.TicketNumber),
                        Severity.Warning);
                }
            }

            // Reached after the courier dialog closes in any way, so the row always shows the
            // server's assignment.
            await RefreshAsync();
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// Asks the order service whether the payments cover the order amount. An exception is reported
    /// and counted as not paid, which makes SendStatus ask for payment.
    /// </summary>
    protected bool GetIsPaid(List<OrderPayment> payments, decimal orderAmount)
    {
        try
        {
            return OrderCommonService.CalculateOrderAmount(new CalculateOrderAmountRequestModel
            {
                Payments = payments,
                OrderAmount = orderAmount
            }).IsPaid;
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
            return false;
        }
    }

    /// <summary>
    /// Shows the route between store and customer for the store's default vehicle type. Nothing
    /// opens when the route request fails, and exceptions are not caught here.
    /// </summary>
    protected async Task ViewRoute(ExternalOrderListViewModel order)
    {
        var orderRoute = await this.WebApiClient.Stores.Orders.External.Route.GetAsync(StoreId!.Value,
            order.ExternalOrderId, StoreSettings.DefaultVehicle.ToEnum<VehicleTypes>());
        if (orderRoute.Success)
        {
            var data = orderRoute.Content.RouteData;

            var dialogOptions = new DialogOptions
            {
                CloseButton = true,
                MaxWidth = MaxWidth.ExtraExtraLarge
            };

            var parameters = new DialogParameters
            {
                { "OrderLat", order.OrderLat },
                { "OrderLong", order.OrderLong },
                { "StoreLat", order.StoreLat },
                { "StoreLong", order.StoreLong },
                { "ExternalOrderRouteData", data }
            };

            await DialogService.Show<OrderRoute.OrderRoute>(
                L["DalleRio.Web.Client.Pages.Order.OrderList.OrderRoute"], parameters, dialogOptions).Result;
        }
    }

    protected async Task PrintCustomerTicket(Guid externalOrderId)
    {
        try
        {
            var printerId = await PrinterProvider.GetSelectedCustomerPrinterIdAsync();
            // With no customer printer selected, the user is offered a redirect instead of a print
            // request.
            if (printerId.IsNullOrEmpty())
            {
                await OrderCommonService.ShowRedirectModalAsync(DialogService);
                return;
            }

            var result = await WebApiClient.Stores.Orders.External.Actions.PrintCustomerTicketAsync(StoreId!.Value, externalOrderId);

            if (result.Success)
            {
                ErrorHandler.Success(L["DalleRio.Web.Client.Pages.Order.OrderList.PrintSuccessfull"]);
            }
            else
            {
                ErrorHandler.Error(L["DalleRio.Web.Client.Pages.Order.OrderList.PrintFailed"]);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// Opens the late-SMS dialog for one order, using fresh detail data and not the list row. It
    /// stops when the server already marks the SMS as sent. Route data is added only when it loads.
    /// A success message appears only when the dialog closes uncancelled with true.
    /// </summary>
    protected async Task OpenLateSmsDialogAsync(Guid externalOrderId)
    {
        try
        {
            var orderResponse = await this.WebApiClient.Stores.Orders.External.GetOrderDetailAsync(StoreId!.Value,
                externalOrderId, StoreSettings.DefaultVehicle.ToEnum<VehicleTypes>());
            if (orderResponse.Success)
            {
                if (orderResponse.Content.IsLateSmsSent)
                {
                    return;
                }

                var order = orderResponse.Content;

                var orderRoute = await this.WebApiClient.Stores.Orders.External.Route.GetAsync(StoreId.Value,
                    externalOrderId, StoreSettings.DefaultVehicle.ToEnum<VehicleTypes>());
                if (orderRoute.Success && orderRoute.Content.IsNotNull())
                {
                    order.RouteData = orderRoute.Content.RouteData;
                }

                // This progress bar is based on PromisedAt, while RefreshAsync uses EndTime for
                // list rows.
                order.Progressbar = OrderCommonService.GetProgressbarInfo(StoreOrderSettings, order.SalesAreaType,
                    order.PromisedAt, order.CompletedAt);

                var dialogOptions = new DialogOptions
                {
                    CloseButton = false,
                    CloseOnEscapeKey = false,
                    DisableBackdropClick = false,
                    Position = DialogPosition.Center,
                    FullWidth = true,
                    NoHeader = false,
                };

                var parameters = new DialogParameters
                {
                    { nameof(OrderDetailViewModel), order }
                };

                var dialogResult = await DialogService
                    .Show<OrderLateSmsDialog.OrderLateSmsDialog>(String.Empty, parameters, dialogOptions)
                    .Result;
                if (!dialogResult.Canceled && (bool)dialogResult.Data)
                {
                    Snackbar.Add(
                        string.Format(L["DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsNotification.Success"],
                            order.DisplayTicketNumber),
                        Severity.Success, config =>
                        {
                            config.Icon = DalleRio.Application.Client.Icon.PaperPlane.Solid;
                        });
                }
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// Shows a warning that stays until closed; clicking it opens the late-SMS dialog.
    /// OnHandleLateSmsSentAsync later finds this snackbar by its message text, so both must format
    /// the warning the same way.
    /// </summary>
    protected void ShowLateOrderNotification(string orderDisplayTicketNumber, Guid externalOrderId)
    {
        try
        {
            Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsNotification.Warning"],
                    orderDisplayTicketNumber),
                Severity.Warning, config =>
                {
                    config.ShowCloseIcon = true;
                    config.RequireInteraction = true;
                    config.Icon = DalleRio.Application.Client.Icon.CircleInfo.Solid;
                    config.Onclick = async snackbar =>
                    {
                        await OpenLateSmsDialogAsync(externalOrderId);
                    };
                });
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// Warns about each late order. An order counts as late when the current UTC tick count is past
    /// its EndTime tick count, its sales area is Delivery or PickUp, and it is not InDelivery,
    /// Delivered or Cancelled. It must also have no late SMS sent, and an active TooLate SMS rule
    /// must list a provider whose client identifier equals the order's. Each call, from start-up,
    /// the timer or a store switch, registers a new SignalR handler and shows a new warning for
    /// each such order.
    /// </summary>
    protected void ShowLateOrderNotifications()
    {
        var lateOrders = Orders.Where(x =>
        {
            var getStatus = DateTime.UtcNow.Ticks > x.EndTime.Ticks && x.SalesAreaType is DalleRio.Application.Menu.Composition.SalesAreaTypes.Delivery or DalleRio.Application.Menu.Composition.SalesAreaTypes.PickUp &&
                            x.Status is not (ExternalOrderStatusTypes.InDelivery or ExternalOrderStatusTypes.Delivered or ExternalOrderStatusTypes.Cancelled) &&
                            !x.IsLateSmsSent;
            return getStatus && StoreSettingsCollection.SmsManagementSettings.SmsRules.Any(i => i.TypeSmsMessage == DalleRio.Web.Domain.Enums.TypeSmsMessage.TooLate &&
                i.Active && i.Providers.Any(p => p.ClientIdentifier == x.SalesChannelClientIdentifier));
        });
        if (lateOrders.IsNullOrEmpty())
        {
            return;
        }

        foreach (var lateOrder in lateOrders)
        {
            // The handler listens on the order's TooLate-completed key, so an SMS sent elsewhere
            // can remove the warning shown on this screen.
            SignalRRouter.AddSignalRMessageHandler(
                Guid.NewGuid(),
                SignalRRoutingKeys.Notifications.Sms.Orders.TooLate.Completed(lateOrder.ExternalOrderId),
                e => OnHandleLateSmsSentAsync(e, lateOrder.DisplayTicketNumber.ToString()));
            ShowLateOrderNotification(lateOrder.DisplayTicketNumber.ToString(), lateOrder.ExternalOrderId);
        }
    }

    #endregion

    #region Message Handlers & Dispatchers

    /// <summary>
    /// Handles the notice that a late SMS was sent. It acts only when the payload is true and the
    /// sender is another user; the sender already got a success message from
    /// OpenLateSmsDialogAsync. Then it removes the matching warning found by its formatted text,
    /// and shows that the message was already sent.
    /// </summary>
    public Task OnHandleLateSmsSentAsync(SignalRMessage signalRMessage, string displayTicketNumber)
    {
        if (signalRMessage.ContentJson.FromJson<bool>())
        {
            var userId = base.CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value;
            if (userId != signalRMessage.Metadata.UserId)
            {
                var warningMessage =
                    String.Format(L["DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsNotification.Warning"],
                        displayTicketNumber);
                var snackBar =
                    Snackbar.ShownSnackbars.FirstOrDefault(x => x.Message.Contains(warningMessage));
                if (snackBar.IsNotNull())
                {
                    Snackbar.Remove(snackBar);
                }

                Snackbar.Add(
                    string.Format(
                        L["DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsNotification.MessageIsAlreadySent"],
                        displayTicketNumber),
                    Severity.Success, config =>
                    {
                        config.Icon = DalleRio.Application.Client.Icon.Check.Solid;
                    });
            }
        }

        return Task.CompletedTask;
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Stops and releases the refresh timer and removes the store-selected handler registered with
    /// the same id in OnInitialized.
    /// </summary>
    public override void Dispose()
    {
        _refreshTimer.Stop();
        _refreshTimer.Dispose();
        _refreshTimer = null;
        EventService.RemoveEventHandler(_newOrderEventHandlerId);
        GC.SuppressFinalize(this);
        base.Dispose();
    }

    #endregion

    #region Verification

    /// <summary>
    /// Editing needs the order-edit claim and a store that is not terminating.
    /// </summary>
    protected bool IsEnableOrderEdit()
    {
        return AuthorizationControl(DalleRio.Application.Authorization.Claims.ApplicationClaims.Order.Edit) && !IsStoreOnTerminating;
    }

    /// <summary>
    /// Text for the promised-time column. A timed order due on today's UTC date shows only its
    /// time. A timed order due on another date shows the date without the year, in the store's time
    /// zone, plus the time. An ASAP order shows the localized ASAP label with the time in
    /// parentheses.
    /// </summary>
    protected string GetOrderPromisedAtColumnText(ExternalOrderListViewModel order)
    {
        // It is replaced to avoid double appearance
        string shortDate = StoreCultureInfo.DateTimeFormat.ShortDatePattern;
        // The year and one separator next to it are removed from the culture's short date pattern:
        // "dd/MM/yyyy" with "/" becomes "dd/MM", and "yyyy-MM-dd" with "-" becomes "MM-dd".
        string shortDateWOYear = shortDate.Replace(StoreCultureInfo.DateTimeFormat.DateSeparator + "yyyy", "").Replace("yyyy" + StoreCultureInfo.DateTimeFormat.DateSeparator, "");

        return
            !order.ASAP 
                //for this date (delivery, pickup, dine-in)            
                ? (order.PromisedAt.Date == DateTime.UtcNow.Date) ? order.PromisedAt.ShortTime(StoreCultureInfo, StoreTimeZone) :                 
                    //for another date (delivery, pickup, dine-in)
                    TimeZoneInfo.ConvertTimeFromUtc(order.PromisedAt.ToUniversalTime(), StoreTimeZone ?? TimeZoneInfo.Local)
                                                                                .ToString(shortDateWOYear) + " " + order.PromisedAt.ShortTime(StoreCultureInfo, StoreTimeZone)
                    //as soon as possible (only for pickup or delivery)
                : $"{L["DalleRio.Web.Client.Pages.Order.OrderList.ASAP"]} ({order.PromisedAt.ShortTime(StoreCultureInfo, StoreTimeZone)})";
    }

    #endregion

    #region ModalFilter

    /// <summary>
    /// Loads the store's saved filters for the order list page. A failed or empty response keeps
    /// the earlier list.
    /// </summary>
    protected async Task GetStoreFilters()
    {
        var responseStoreFilters =
            await WebApiClient.Stores.Filters.GetAsync(StoreId!.Value, FilterPageType.OrderListPage);
        if (responseStoreFilters.Success && responseStoreFilters.Content.IsNotNull())
        {
            StoreFilters = responseStoreFilters.Content.ToList();
        }
    }

    /// <summary>
    /// Makes the chosen saved filter active; RefreshAsync then asks the server to apply it.
    /// </summary>
    protected async Task OnApplyFilter(StoreFilter selectedFilter)
    {
        ActiveFilter = selectedFilter;
        await RefreshAsync();
    }

    /// <summary>
    /// Clearing ActiveFilter brings back the date or default query on the next refresh.
    /// </summary>
    protected async Task OnApplyDefaultFilter()
    {
        ActiveFilter = null;
        await RefreshAsync();
    }

    /// <summary>
    /// Creates a filter, reloads the list and makes the new one active, found by name. With two
    /// filters of the same name, the first one wins. With no match, ActiveFilter is null and the
    /// default list loads.
    /// </summary>
    protected async Task SaveFilter(StoreFilter newStoreFilter)
    {
        var responseSave = await WebApiClient.Stores.Filters.CreateAsync(StoreId!.Value, newStoreFilter);
        if (responseSave.Success)
        {
            await GetStoreFilters();
            ActiveFilter = StoreFilters.FirstOrDefault(x => x.Name == newStoreFilter.Name);
            await RefreshAsync();
        }
    }

    /// <summary>
    /// Same reload-and-reselect by name as SaveFilter, after the update succeeds.
    /// </summary>
    protected async Task RenameFilter(StoreFilter storeFilter)
    {
        var responseRename = await WebApiClient.Stores.Filters.UpdateAsync(StoreId!.Value, storeFilter);
        if (responseRename.Success)
        {
            await GetStoreFilters();
            ActiveFilter = StoreFilters.FirstOrDefault(x => x.Name == storeFilter.Name);
            await RefreshAsync();
        }
    }

    /// <summary>
    /// After a delete the default list is shown, since the active filter may be the one just
    /// removed.
    /// </summary>
    protected async Task DeleteFilter(Guid filterId)
    {
        var response = await WebApiClient.Stores.Filters.DeleteAsync(StoreId!.Value, filterId);
        if (response.Success)
        {
            await GetStoreFilters();
            ActiveFilter = null;
            await RefreshAsync();
        }
    }

    /// <summary>
    /// Fills MenuItems from each store menu's latest published version; menus whose version request
    /// fails add nothing. Names use the menu's default language.
    /// </summary>
    protected async Task GetMenuProducts()
    {
        var orderMenus = await MenuService.GetMenusAsync(StoreId!.Value);
        MenuItems = new();
        foreach (var storeMenu in orderMenus)
        {
            var latestVersionResponse = await WebApiClient.Menus.Versions.GetLatestPublishedAsync(storeMenu.Id);
            if (latestVersionResponse.Success)
            {
                var latestMenuVersion = latestVersionResponse.Content;
                // Product groups are the Category and Menu collections that are neither deleted
                // nor disabled; a null flag counts as false.
                var groupCategory = latestMenuVersion.MenuDescription.Collections
                    .Where(i => i is
                    {
                        CollectionType: CollectionTypes.Category or CollectionTypes.Menu
                    } && !i.IsDeleted.NullAsFalse() && !i.IsDisabled.NullAsFalse())
                    .Select(collection => new FilterProductItemViewModel
                    {
                        ProductGroupName = collection.Name.GetTranslation(latestMenuVersion.MenuMasterData.DefaultLanguage),
                        StoreFilterMenuItemType = StoreFilterMenuItemTypes.ProductGroup,
                        ProductGroupId = collection.Id
                    }).ToList();

                // Products come from the items of every Category or Menu collection; only the
                // items' own deleted and disabled flags are checked here.
                var productGroup = latestMenuVersion.MenuDescription.Collections
                    .Where(i => i is
                    {
                        CollectionType: CollectionTypes.Category or CollectionTypes.Menu
                    })
                    .SelectMany(collection => collection.Items.NullAsEnumerable()
                        .Where(i => !i.IsDeleted.NullAsFalse() && !i.IsDisabled.NullAsFalse())
                        .Select(item => new FilterProductItemViewModel
                        {
                            ProductName = item.Name.GetTranslation(latestMenuVersion.MenuMasterData.DefaultLanguage),
                            ProductGroupName = collection.Name.GetTranslation(latestMenuVersion
                                .MenuMasterData.DefaultLanguage),
                            StoreFilterMenuItemType = StoreFilterMenuItemTypes.Product,
                            ProductGroupId = collection.Id,
                            ProductId = item.Id
                        })).ToList();
                MenuItems.AddRange(groupCategory.Concat(productGroup));
            }
        }
    }

    /// <summary>
    /// Builds the seven groups the filter editor offers: status, order type, payment method,
    /// source, product group, product and date. It must run after SalesAreaTypes, SalesChannels and
    /// MenuItems are loaded, or those groups come out empty. Every choice starts unselected. Source
    /// choices store the channel id as their value, product groups and products store their names,
    /// and the others store the enum value.
    /// </summary>
    protected void GetFilterDatas()
    {
        FilterDatas = new List<StoreFilter>
        {
            new StoreFilter()
            {
                Name = L["DalleRio.Web.Client.Filter.Status.Header.Text"],
                StoreId = StoreId!.Value,
                PageType = FilterPageType.OrderListPage,
                MetaData = Enum.GetValues(typeof(ExternalOrderStatusTypes)).Cast<ExternalOrderStatusTypes>()
                    .Select(e => new StoreFilterMetaData
                    {
                        IsSelected = false,
                        PropertyType = StoreFilterPropertyType.OrderStatus,
                        Value = e,
                        Name = L[e.GetFullyQualifiedName()],
                        GroupName = L["DalleRio.Web.Client.Filter.Status.Header.Text"]
                    }).ToList()
            },
            new StoreFilter()
            {
                Name = L["DalleRio.Web.Client.Filter.OrderType.Header.Text"],
                StoreId = StoreId!.Value,
                PageType = FilterPageType.OrderListPage,
                MetaData = SalesAreaTypes
                    .Select(e => new StoreFilterMetaData
                    {
                        IsSelected = false,
                        PropertyType = StoreFilterPropertyType.SalesAreaType,
                        Value = e,
                        Name = L[e.GetFullyQualifiedName()],
                        GroupName = L["DalleRio.Web.Client.Filter.OrderType.Header.Text"]
                    }).ToList()
            },
            new StoreFilter()
            {
                Name = L["DalleRio.Web.Client.Filter.PaymentMethod.Header.Text"],
                StoreId = StoreId!.Value,
                PageType = FilterPageType.OrderListPage,
                MetaData = PaymentTypes.OrderBy(x => x)
                    .Select(e => new StoreFilterMetaData
                    {
                        IsSelected = false,
                        PropertyType = StoreFilterPropertyType.Payment,
                        Value = e,
                        Name = L[e.GetFullyQualifiedName()],
                        GroupName = L["DalleRio.Web.Client.Filter.PaymentMethod.Header.Text"]
                    }).ToList()
            },
            new StoreFilter()
            {
                Name = L["DalleRio.Web.Client.Filter.Source.Header.Text"],
                StoreId = StoreId!.Value,
                PageType = FilterPageType.OrderListPage,
                MetaData = SalesChannels
                    .Select(e => new StoreFilterMetaData
                    {
                        IsSelected = false,
                        PropertyType = StoreFilterPropertyType.SalesChannel,
                        Value = e.Id,
                        Name = e.Name,
                        GroupName = L["DalleRio.Web.Client.Filter.Source.Header.Text"]
                    }).ToList()
            },
            new StoreFilter()
            {
                Name = L["DalleRio.Web.Client.Filter.ProductGroup.Header.Text"],
                StoreId = StoreId!.Value,
                PageType = FilterPageType.OrderListPage,
                MetaData = MenuItems.Where(x => x.StoreFilterMenuItemType == StoreFilterMenuItemTypes.ProductGroup)
                    .Select(s => new StoreFilterMetaData
                    {
                        IsSelected = false,
                        PropertyType = StoreFilterPropertyType.ProductGroup,
                        Value = s.ProductGroupName,
                        Name = s.ProductGroupName,
                        GroupName = L["DalleRio.Web.Client.Filter.ProductGroup.Header.Text"]
                    }).ToList()
            },
            new StoreFilter()
            {
                Name = L["DalleRio.Web.Client.Filter.Product.Header.Text"],
                StoreId = StoreId!.Value,
                PageType = FilterPageType.OrderListPage,
                MetaData = MenuItems.Where(x => x.StoreFilterMenuItemType == StoreFilterMenuItemTypes.Product)
                    .Select(s => new StoreFilterMetaData
                    {
                        IsSelected = false,
                        PropertyType = StoreFilterPropertyType.Product,
                        Value = s.ProductName,
                        Name = s.ProductName,
                        GroupName = L["DalleRio.Web.Client.Filter.Product.Header.Text"]
                    }).ToList()
            },
            new StoreFilter()
            {
                Name = L["DalleRio.Web.Client.Filter.Date.Header.Text"],
                StoreId = StoreId!.Value,
                PageType = FilterPageType.OrderListPage,
                MetaData = new List<StoreFilterMetaData>()
                {
                    new StoreFilterMetaData()
                    {
                        // The date group has a single entry with no value, so only its property
                        // type marks it.
                        IsSelected = false,
                        PropertyType = StoreFilterPropertyType.Date,
                        GroupName = L["DalleRio.Web.Client.Filter.Date.Header.Text"]
                    }
                }
            },
        };
    }

    /// <summary>
    /// Deletes the saved column layout, then reloads the whole page so the grid is rebuilt with its
    /// default columns and InitGridColumnsAsync saves a fresh state.
    /// </summary>
    protected void ClearColumnState()
    {
        this.orderListColumnState.ColumnTitles = null;
        // forceLoad makes the browser load the page again, not only the Blazor router, so every
        // component starts anew.
        NavigationManager.NavigateTo(NavigationManager.Uri, forceLoad: true);
    }
    /// <summary>
    /// Maps a row's progress bar colour to an alert level. The two listed colour strings give Error
    /// and Warning, and any other value, including a new colour, gives Success.
    /// </summary>
    public Severity AcceptableCountDownColor(ExternalOrderListViewModel order)
    {
        return order.Progressbar.Color switch
        {
            "#DC3545" => Severity.Error, "#FEC109" => Severity.Warning, _ => Severity.Success
        };
    }

    #endregion
}
