/*
 * Drives a store's delivery order map page. After the first render it loads the store and places
 * its marker, subscribes to store-change and courier-location events, and loads saved filters. It
 * then fetches orders and available couriers into Orders, Employees and Couriers, which feed
 * FilteredOrders, the map markers and the courier cards. The user moves orders into SelectedOrders
 * by list or map click, optionally requests a route, then assigns them to a courier. One
 * cancellation token source, shared by RefreshAsync, RefreshTask and OnSetMapToCenter, runs a
 * repeating 30-second reload while auto-refresh is on.
 */
using System.Drawing;
using DalleRio.Application.Client.Components.Maps;
using DalleRio.Application.Clients;
using DalleRio.Application.Events;
using DalleRio.Application.Persistence.Common;
using DalleRio.Web.Client.Pages.Courier;
using DalleRio.Web.Client.Pages.Employees.Wallet;
using DalleRio.Web.Clients.Stores.StoreEmployees;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Map;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.StoreFilters;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Map;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Web.Domain.Models.Resources.Order;
using Point = DalleRio.Application.Persistence.Common.Point;

namespace DalleRio.Web.Client.Pages.Order.OrderMap;

public class OrderMapBase : WebPageComponentBase
{
    /// <summary>
    /// Store loaded on first render; ShowOptimalRoutesAsync reads its location, and it keeps its
    /// default when StoreId is missing or the store request fails.
    /// </summary>
    private DalleRio.Web.Domain.Models.Resources.Store _store;
    /// <summary>
    /// Set only at the end of first-render setup; until then, assigning SelectedOrderStatusTypes or
    /// IsCheckedAutoReloadAndRefreshButton stores the value without starting a reload or the timer.
    /// </summary>
    private bool _initialized;

    [Inject] protected DalleRio.Web.Client.Pages.Order.CommonService.IOrderCommonService OrderCommonService { get; set; }

    [Inject] protected DalleRio.Web.Domain.Settings.IStoreOrderSettings StoreOrderSettings { get; set; }

    [Inject] public DalleRio.Web.Domain.Settings.ProductLine.IStoreProductLineSettings StoreProductLineSettings { get; set; }

    /// <summary>
    /// Read from the current store provider on first render; the API calls below use StoreId.Value,
    /// so they expect it to be set.
    /// </summary>
    protected Guid? StoreId { get; set; }

    public List<DalleRio.Web.Domain.Models.Views.CourierViewModel> Couriers { get; set; } = [];

    public List<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel> Employees { get; set; } = [];

    /// <summary>
    /// Last list fetched by RefreshAsync, from the default query or the active filter; a successful
    /// fetch replaces it as a whole and a failed one leaves the previous list.
    /// </summary>
    private List<DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel> Orders { get; set; } = [];

    /// <summary>
    /// Orders picked for assignment or routing; they are left out of FilteredOrders and drawn as
    /// selected markers.
    /// </summary>
    public List<DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel> SelectedOrders { get; set; } = [];

    /// <summary>
    /// External order ids sent to the assign call; rebuilt from SelectedOrders in ShowCouriers and
    /// the assign dialog, or from a chosen route solution.
    /// </summary>
    public List<Guid> SelectedOrderIds { get; set; } = [];

    /// <summary>
    /// Sum of what is still unpaid on the selected orders, compared with the courier's change limit
    /// in CheckIfMaximumChangeExceeded.
    /// </summary>
    public decimal SelectedOrdersTotalAmount { get; set; }

    /// <summary>
    /// Courier whose marker is selected and whose color is applied to the selected order markers.
    /// </summary>
    public Guid? SelectedCourierId { get; set; }

    /// <summary>
    /// Starts as a plain instance; SelectedCourier and HandleUnassignCourier call it only when
    /// smarter route planning is enabled.
    /// </summary>
    public OptimizedRoutesBase RefOptimizedRoutes { get; set; } = new OptimizedRoutesBase();

    /// <summary>
    /// RefreshAsync, RefreshTask and OnSetMapToCenter each cancel this source and install a new
    /// one, which ends a pending 30-second wait that was started with the old token.
    /// </summary>
    private CancellationTokenSource _tokenSourceAutoReloadAndRefresh = new CancellationTokenSource();

    /// <summary>
    /// Set in Dispose so RefreshTask returns at once and stops rescheduling.
    /// </summary>
    private bool _disposed;

    /// <summary>
    /// Set by HandleSelectedRouteSolution; while it is set and smarter route planning is on,
    /// SelectedCourier passes the chosen courier to the routes component.
    /// </summary>
    public RouteSolutionViewModel SelectedRouteSolution { get; set; }

    /// <summary>
    /// Null means RefreshAsync uses the default time-window query; otherwise the server applies
    /// this filter.
    /// </summary>
    protected DalleRio.Web.Domain.Models.Resources.StoreFilters.StoreFilter ActiveFilter { get; set; }

    /// <summary>
    /// Saved filters for the order map page, as returned by the API.
    /// </summary>
    protected List<DalleRio.Web.Domain.Models.Resources.StoreFilters.StoreFilter> StoreFilters { get; set; } = [];

    /// <summary>
    /// Local filter templates built by GetFilterDatas, not fetched from the server.
    /// </summary>
    protected List<DalleRio.Web.Domain.Models.Resources.StoreFilters.StoreFilter> FilterDatas { get; set; } = [];

    /// <summary>
    /// Orders shown in the undelivered list: delivery orders only, excluding Correction and
    /// InProgress, excluding any already selected, and limited to statuses in
    /// SelectedOrderStatusTypes, sorted by delivery time then display ticket number. It is
    /// re-evaluated on every read, so it follows changes to Orders and SelectedOrders.
    /// </summary>
    protected IEnumerable<DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel> FilteredOrders =>
        (IEnumerable<DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel>)Orders.Where(x => x.SalesAreaType == DalleRio.Application.Menu.Composition.SalesAreaTypes.Delivery).Where(x => !(new DalleRio.Web.Domain.ExternalOrderStatusTypes[]
        {
            DalleRio.Web.Domain.ExternalOrderStatusTypes.Correction,
            DalleRio.Web.Domain.ExternalOrderStatusTypes.InProgress
        }).Contains<DalleRio.Web.Domain.ExternalOrderStatusTypes>(x.Status)).Where(x => SelectedOrders.All(a => a.OrderId != x.OrderId)).Where(x => SelectedOrderStatusTypes.Contains<DalleRio.Web.Domain.ExternalOrderStatusTypes>(x.Status))
        .OrderBy(i => i.DeliveryTime)
        .ThenBy(x => x.DisplayTicketNumber);

    /// <summary>
    /// True once at least one status has been deselected; with every enum value selected the two
    /// counts match and reset is not offered.
    /// </summary>
    protected bool CanReset => SelectedOrderStatusTypes.Count<DalleRio.Web.Domain.ExternalOrderStatusTypes>() < OrderStatusTypes.Count<DalleRio.Web.Domain.ExternalOrderStatusTypes>();

    /// <summary>
    /// Keyed by product line id and filled in GetProductLinesAsync; orders sharing a product line
    /// write the same key, so the last one wins.
    /// </summary>
    protected Dictionary<Guid, StoreProductLineSettingsModel> ProductLineSettings { get; set; } =
        new Dictionary<Guid, StoreProductLineSettingsModel>();

    /// <summary>
    /// Status types visible in the list and on the map. After initialization every assignment
    /// starts RefreshAsync without awaiting it, so the setter returns before the reload finishes.
    /// </summary>
    protected IEnumerable<DalleRio.Web.Domain.ExternalOrderStatusTypes> SelectedOrderStatusTypes
    {
        get => _selectedOrderStatusTypes;
        set
        {
            _selectedOrderStatusTypes = value;
            if (_initialized)
                RefreshAsync();
        }
    }

    /// <summary>
    /// Starts empty, so no order passes the status filters until first render fills it with every
    /// status.
    /// </summary>
    private IEnumerable<DalleRio.Web.Domain.ExternalOrderStatusTypes> _selectedOrderStatusTypes = new HashSet<DalleRio.Web.Domain.ExternalOrderStatusTypes>();

    /// <summary>
    /// Every value of the status enum, used to reset the selection and by CanReset.
    /// </summary>
    protected static IEnumerable<DalleRio.Web.Domain.ExternalOrderStatusTypes> OrderStatusTypes => Enum.GetValues<DalleRio.Web.Domain.ExternalOrderStatusTypes>();

    protected bool IsUndeliveredOrdersCardExpanded { get; set; } = true;

    protected bool IsSelectedOrdersCardExpanded { get; set; } = true;

    private bool _isCheckedAutoReloadAndRefreshButton = true;

    /// <summary>
    /// After initialization, switching this off makes RefreshTask cancel the pending wait and
    /// return without a new one; switching it on starts a fresh 30-second cycle. The call is not
    /// awaited.
    /// </summary>
    public bool IsCheckedAutoReloadAndRefreshButton
    {
        get => _isCheckedAutoReloadAndRefreshButton;
        set
        {
            _isCheckedAutoReloadAndRefreshButton = value;

            if (_initialized)
                RefreshTask();
        }
    }

    /// <summary>
    /// Map component through which all marker, selection, route and centering calls go; Blazor
    /// assigns component references only after rendering, so the setup that uses it runs in
    /// OnAfterRenderAsync.
    /// </summary>
    protected DalleRio.Application.Client.Components.Maps.Map RefMap { get; set; }

    /// <summary>
    /// Switches the side panel to couriers; a courier marker is drawn selected only while this is
    /// true and it matches SelectedCourierId.
    /// </summary>
    protected bool IsShowCouriers { get; set; }

    /// <summary>
    /// When true, AddOrderMarkers draws only the selected orders instead of all loaded orders.
    /// </summary>
    protected bool FilterMarkersBySelectedOrders { get; set; }

    /// <summary>
    /// Half the content height when both cards are expanded, no height when this card is collapsed,
    /// and nearly the full height when only the other card is collapsed, 46px shorter (38px plus
    /// 8px) once orders are selected.
    /// </summary>
    protected string UndeliveredOrdersCardStyle
    {
        get
        {
            if (!IsUndeliveredOrdersCardExpanded || !IsSelectedOrdersCardExpanded)
            {
                if (!IsUndeliveredOrdersCardExpanded)
                    return string.Empty;
                return !SelectedOrders.Any() ? "height:calc(var(--mud-content-height) - 36px - 30px - 166px);" : "height:calc(var(--mud-content-height) - 36px - 30px - 38px - 174px);";
            }
            return "height:calc((var(--mud-content-height) - 36px - 166px) / 2);";
        }
    }

    /// <summary>
    /// Mirrors the undelivered card's rules for the selected card; when both are expanded and
    /// orders are selected it is 44px shorter than half.
    /// </summary>
    protected string SelectedOrdersCardStyle
    {
        get
        {
            if (!IsUndeliveredOrdersCardExpanded || !IsSelectedOrdersCardExpanded)
            {
                if (!IsSelectedOrdersCardExpanded)
                    return string.Empty;
                return !SelectedOrders.Any() ? "height:calc(var(--mud-content-height) - 36px - 30px - 166px);" : "height:calc(var(--mud-content-height) - 36px - 30px - 38px - 174px);";
            }
            return !SelectedOrders.Any() ? "height:calc((var(--mud-content-height) - 36px - 166px) / 2);" : "height:calc((var(--mud-content-height) - 36px - 166px) / 2 - 44px);";
        }
    }

    /// <summary>
    /// When true, initialization and first-render setup stop early and the page loads no data.
    /// </summary>
    protected bool IsStoreOnTerminating { get; set; }

    /// <summary>
    /// Checks the terminating state first and skips the base initialization when the store is
    /// terminating.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        IsStoreOnTerminating = await base.IsStoreOnTerminating();

        if (IsStoreOnTerminating)
        {
            return;
        }

        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Setup runs once, on the first render. StoreId must be read before filter templates, the
    /// refresh and product lines, since those use StoreId, and GetProductLinesAsync runs after
    /// RefreshAsync because it walks the loaded Orders.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            IsStoreOnTerminating = await base.IsStoreOnTerminating();

            if (IsStoreOnTerminating)
            {
                return;
            }

            StoreId = await CurrentStoreProvider.GetStoreIdAsync();
            // Without a store id nothing is loaded, no events are subscribed and _initialized
            // stays false.
            if (StoreId == null)
                return;
            ApiClientResponse<DalleRio.Web.Domain.Models.Resources.Store> storeResponse = await WebApiClient.Stores.GetAsync(StoreId.Value);
            if (storeResponse.Success)
            {
                _store = storeResponse.Content;
                // The same variable is reused, first to check that both Long and Lat have values
                // and then to read each one for the marker point.
                decimal? longitude = _store?.Location?.Long;
                if (longitude.HasValue)
                {
                    longitude = _store?.Location?.Lat;
                    if (longitude.HasValue)
                    {
                        Guid? storeId = _store.Id;
                        longitude = _store.Location.Long;
                        float x = (float)longitude.Value;
                        longitude = _store.Location.Lat;
                        float y = (float)longitude.Value;
                        // Store marker at x = longitude, y = latitude, keyed by the store id and
                        // drawn in black.
                        MapMarkerModel markers = new(storeId, new PointF(x, y), BunnyCDNPublicPaths.OpenLayerIcons("store", "png"), "#000000");
                        await RefMap.AddStoreMarker(markers);
                    }
                }
            }

            // Starts with every status selected; _initialized is still false, so this assignment
            // does not trigger a reload.
            SelectedOrderStatusTypes = new HashSet<DalleRio.Web.Domain.ExternalOrderStatusTypes>(OrderStatusTypes);
            // Reloads orders and couriers whenever the store-selected event arrives.
            AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async _ => await RefreshAsync());
            // Each location update event carries an employee whose marker is animated to the new
            // position.
            AddEventHandler("employee.location.updated",
                async e => await MoveCourierMarkerAsync(e.GetContent<DalleRio.Web.Domain.Models.Resources.Employee>()));
            
            await GetStoreFilters();
            GetFilterDatas();
            // Loads orders, couriers and markers; the marker step also starts the 30-second timer.
            await RefreshAsync();
            // Restarts the timer without awaiting, so setup continues at once.
            RefreshTask();
            _initialized = true;
            await GetProductLinesAsync();
            await StateHasChangedAsync();
        }
    }

    /// <summary>
    /// Assigning the full set goes through the setter, so after initialization it also triggers a
    /// reload.
    /// </summary>
    public void ResetFilter()
    {
        SelectedOrderStatusTypes = new HashSet<DalleRio.Web.Domain.ExternalOrderStatusTypes>(OrderStatusTypes);
    }

    /// <summary>
    /// Picking an order that already has a courier asks whether to unassign or reassign; the order
    /// is unassigned on the server in both cases. An order already picked without a courier stays
    /// as it is.
    /// </summary>
    public async Task AddSelectedOrder(DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel order)
    {
        // True means the dialog chose reassign: the order goes back into the selection after
        // unassignment and the courier panel opens.
        bool selectedReassignCourier = false;

        // Orders with a courier go through the unassign dialog; an already selected order without
        // a courier returns at the inner check, so it is not added twice.
        if (order.CourierId.HasValue || SelectedOrders.Any(x => x.OrderId == order.OrderId))
        {
            if (!order.CourierId.HasValue)
                return;
            DialogOptions options = new DialogOptions()
            {
                CloseButton = false,
                DisableBackdropClick = true,
                MaxWidth = MaxWidth.Medium,
                CloseOnEscapeKey = false
            };

            var dialogParameters = new DialogParameters();
            dialogParameters.Add("CourierName", order.CourierName);
            dialogParameters.Add("OrderTicketNumber", order.TicketNumber);

            // The dialog is modal and can't be closed by backdrop or Escape; a cancelled result
            // leaves everything unchanged.
            DialogResult result = await DialogService.Show<AssignedCourierActionsDialog>(string.Empty, dialogParameters, options).Result;

            if (result.Canceled)
            {
                return;
            }

            // The dialog's data is a bool: true for reassign, false for a plain unassign.
            selectedReassignCourier = (bool)result.Data;
            string courierName = order.CourierName;

            // Unassigns only this order from its courier; on failure an error is shown and the
            // order is not selected.
            if ((await WebApiClient.Employees.Actions.DeassignOrder(order.CourierId.Value, new AssignOrderModel()
            {
                ExternalOrderIds = new List<Guid>() { order.ExternalOrderId },
            })).Success)
            {
                Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.OrderMap.ReassignOrder.Unassign.Success"], order.TicketNumber, courierName), MudBlazor.Severity.Success);
            }
            else
            {
                Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.OrderMap.ReassignOrder.Unassign.Failed"], courierName), MudBlazor.Severity.Error);
                return;
            }

            // Reloads orders, couriers and markers so the unassignment shows before the order is
            // picked again.
            await RefreshAsync();

            // A plain unassign ends here without selecting the order.
            if (!selectedReassignCourier)
            {
                return;
            }
        }

        SelectedOrders.Add(order);

        // Marks the order's marker as selected in light blue.
        await RefMap.AddSelected(order.OrderId, "#5BC0DE");
        await StateHasChangedAsync();

        // When the map shows only selected orders, redraw it so the new one appears.
        if (FilterMarkersBySelectedOrders)
        {
            await AddMapMarkers();
        }

        if (selectedReassignCourier)
        {
            // Opens the courier panel and recomputes SelectedOrderIds and the unpaid total for the
            // new assignment.
            ShowCouriers();
        }
    }

    /// <summary>
    /// Unmarks the order on the map in red. When markers are limited to the selection and it
    /// becomes empty, the limit is turned off before redrawing, so all orders show again.
    /// </summary>
    public async Task RemoveSelectedOrder(DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel order)
    {
        if (SelectedOrders.Any(x => x.OrderId == order.OrderId))
        {
            SelectedOrders.Remove(order);
            await RefMap.RemoveSelected(order.OrderId, "#FF0000");
            await StateHasChangedAsync();

            if (FilterMarkersBySelectedOrders)
            {
                if (!SelectedOrders.Any())
                    FilterMarkersBySelectedOrders = false;

                await AddMapMarkers();
            }
        }
    }

    /// <summary>
    /// Cancels any pending wait, installs a new token source and, while auto-refresh is on, waits
    /// 30 seconds on a thread-pool task, then reloads and calls itself again without awaiting. Any
    /// RefreshAsync, OnSetMapToCenter or marker redraw in between ends the wait. After Dispose it
    /// does nothing.
    /// </summary>
    private async Task RefreshTask()
    {
        if (_disposed)
            return;
        _tokenSourceAutoReloadAndRefresh.Cancel();
        _tokenSourceAutoReloadAndRefresh = new();

        if (!IsCheckedAutoReloadAndRefreshButton) 
            return;

        await Task.Run(async () =>
                {
                    await Task.Delay(TimeSpan.FromSeconds(30), _tokenSourceAutoReloadAndRefresh.Token);
                    // Skips the reload if the current source was cancelled after the delay ended.
                    if (!_tokenSourceAutoReloadAndRefresh.IsCancellationRequested)
                    {
                        await RefreshAsync();
                        RefreshTask();
                    }
                }
            );
    }

    /// <summary>
    /// Reloads orders, from the default query or the active filter, then couriers, then order
    /// markers. The timer token is cancelled first, and the marker step calls RefreshTask, which
    /// starts a new 30-second wait. IsLoading is raised and the page re-rendered before fetching.
    /// </summary>
    public async Task RefreshAsync()
    {
        _tokenSourceAutoReloadAndRefresh.Cancel();
        _tokenSourceAutoReloadAndRefresh = new();

        IsLoading = true;
        await StateHasChangedAsync();

        if (ActiveFilter.IsNull())
        {
            // Time window for the default query; for example, with a 2-hour setting at 10:00 UTC
            // only orders promised before 12:00 UTC are fetched.
            DateTime maxPromisedAt =
                DateTime.UtcNow.AddHours(StoreOrderSettings.OrderVisibilityAndPrintTimeInHours);
            // Status below InProgress relies on the enum order; results are oldest promise first
            // and at most 200.
            ApiClientResponse<IEnumerable<ExternalOrderListViewModel>> result =
                await WebApiClient.Stores.Orders.External.GetAsync(StoreId.Value, q => q.Where(i => i.Status < DalleRio.Web.Domain.ExternalOrderStatusTypes.InProgress && i.PromisedAt < maxPromisedAt).OrderBy(i => i.PromisedAt).Take(200));

            if (result.Success)
            {
                Orders = result.Content.ToList();

                // Each order gets a progress bar computed from the store settings, its sales area,
                // end time and completion time.
                Orders.ForEach(x => x.Progressbar = OrderCommonService.GetProgressbarInfo(StoreOrderSettings, x.SalesAreaType, x.EndTime, x.CompletedAt));
            }

            // Couriers are built after orders because their counts and availability are computed
            // from Orders.
            await RefreshCouriersAsync();

            IsLoading = false;

            await StateHasChangedAsync();

            await AddMapMarkers();
        }
        else
        {
            // The server applies the saved filter; the client adds no time window or 200-order cap
            // in this branch.
            ApiClientResponse<IEnumerable<ExternalOrderListViewModel>> result = await WebApiClient.Stores.Filters.ApplyFilter(StoreId.Value, ActiveFilter);

            if (result.Success)
            {
                Orders = result.Content.ToList();

                Orders.ForEach(x => x.Progressbar = OrderCommonService.GetProgressbarInfo(StoreOrderSettings, x.SalesAreaType, x.EndTime, x.CompletedAt));
            }

            await RefreshCouriersAsync();

            IsLoading = false;

            await StateHasChangedAsync();

            await AddMapMarkers();
        }
    }

    /// <summary>
    /// Loads vehicles, keeping an empty list on failure, then the available couriers, and builds
    /// one CourierViewModel per employee before drawing courier markers. If the courier request
    /// fails, Employees and Couriers keep their previous values and no markers are drawn.
    /// </summary>
    public async Task RefreshCouriersAsync()
    {
        List<Domain.Models.Resources.Vehicle> vehicles = [];

        ApiClientResponse<IEnumerable<DalleRio.Web.Domain.Models.Resources.Vehicle>> vehicleResults = await WebApiClient.Stores.Vehicles.GetAsync(StoreId.Value);
        
        if (vehicleResults.Success)
        {
            vehicles.AddRange(vehicleResults.Content);
        }

        ApiClientResponse<IEnumerable<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>> result = await WebApiClient.Stores.StoreEmployees.GetAvailableCouriersAsync(StoreId.Value);

        if (result.Success)
        {
            Employees = result.Content.ToList();
            Couriers = Employees.Select(
                x =>
                {
                    // First trip without a completion time; when there is none, LeftAt and
                    // EstimatedTimeBack stay null.
                    DalleRio.Web.Domain.Models.Views.TripDetailViewModel trip = x.Trips.FirstOrDefault(t => !t.IsCompletedAt.HasValue);
                    // Statuses counted as delivered on the courier card; FilteredOrders excludes
                    // the same pair.
                    DalleRio.Web.Domain.ExternalOrderStatusTypes[] closedOrderStatus = new DalleRio.Web.Domain.ExternalOrderStatusTypes[]
                    {
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.Correction,
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.InProgress
                    };

                    // Color masks with 0xFFFFFF to drop the alpha byte and prints six hex digits,
                    // so ARGB 0xFF336699 becomes "#336699". Counts come from the current Orders;
                    // IsAvailable is false while the courier has any Underway order. VehicleType
                    // falls back to the store's default vehicle setting parsed as the enum when
                    // the shift's vehicle isn't found. MapLabel is the first name, a space, the
                    // surname's first letter and a dot.
                    return new DalleRio.Web.Domain.Models.Views.CourierViewModel()
                    {
                        Id = x.Id,
                        CourierName = x.FirstName + " " + x.SurName,
                        Color = $"#{x.Color & 16777215:X6}",
                        DriverLicence = x.DriverLicense,
                        Lat = x.Lat,
                        Long = x.Long,
                        Amount = x.GetOpenBalance(),
                        Orders = Orders.Where(p => p.CourierId == x.Id),
                        OrderCount = Orders.Count(p => p.CourierId == x.Id),
                        DeliveredOrdersCount = Orders.Count(p => p.CourierId == x.Id && closedOrderStatus.Contains(p.Status)),
                        LeftAt = trip?.TripLeaveTime.ToLocalTime().ToString("HH:mm"),
                        EstimatedTimeBack = trip?.CalculatedETA.ToLocalTime().ToString("HH:mm"),
                        IsAvailable = !Orders.Any(p => p.CourierId == x.Id && p.Status == DalleRio.Web.Domain.ExternalOrderStatusTypes.Underway),
                        VehicleType = vehicles.FirstOrDefault(v => v.Id == x.CurrentShift.VehicleId)?.Type ??
                                      Enum.Parse<VehicleTypes>(StoreSettings.DefaultVehicle),
                        VehicleName = vehicles.FirstOrDefault(v => v.Id == x.CurrentShift.VehicleId)?.Name,
                        MapLabel = string.Concat(x.FirstName, " ", x.SurName.Substring(0, 1), "."),
                        CurrentTrip = trip,
                        State = x.State,
                        LocationLastUpdated = x.LocationLastUpdated
                    };
                }).ToList();

            // Markers are redrawn only after a successful courier fetch.
            await AddCourierMarkersAsync();
        }
    }

    /// <summary>
    /// Flips between all orders and only selected orders on the map, then redraws.
    /// </summary>
    public async Task ToggleFilterMarkersBySelectedOrders()
    {
        FilterMarkersBySelectedOrders = !FilterMarkersBySelectedOrders;
        await AddMapMarkers();
    }

    /// <summary>
    /// Every marker redraw also restarts the timer without awaiting, so the next auto-reload comes
    /// 30 seconds after the latest redraw.
    /// </summary>
    private async Task AddMapMarkers()
    {
        await AddOrderMarkers();
        RefreshTask();
    }

    /// <summary>
    /// Draws couriers that are at work, have nonzero coordinates and reported their location within
    /// the last 5 minutes. If none qualify, the map is not called.
    /// </summary>
    private async Task AddCourierMarkersAsync()
    {
        IEnumerable<MapMarkerModel> courierMarkers = Couriers.Where(x =>
           x.State != DalleRio.Web.Domain.Enums.EmployeeState.NotAtWork && 
           x.Lat != 0M && 
           x.Long != 0M &&
           x.LocationLastUpdated != null &&
           DateTime.UtcNow - x.LocationLastUpdated <= TimeSpan.FromMinutes(5))
           .Select(x => new MapMarkerModel(x.Id, new PointF((float)x.Long, (float)x.Lat), BunnyCDNPublicPaths.OpenLayerIcons(GetVehicleIconName(x), "png"), x.Color, IsShowCouriers && SelectedCourierId == x.Id, x.MapLabel));
        
        if (courierMarkers.Any())
            await RefMap.AddCourierMarkers(courierMarkers.ToList());
    }

    /// <summary>
    /// Icon names per vehicle type; any other type gets the generic map-marker icon.
    /// </summary>
    internal static string GetVehicleIconName(DalleRio.Web.Domain.Models.Views.CourierViewModel courier) => courier.VehicleType switch
    {
        DalleRio.Web.Domain.Enums.VehicleTypes.Car => "car",
        DalleRio.Web.Domain.Enums.VehicleTypes.Scooter => "moped",
        DalleRio.Web.Domain.Enums.VehicleTypes.Bike => "bicycle",
        DalleRio.Web.Domain.Enums.VehicleTypes.ElectricBike => "motorcycle",
        _ => "map-marker"
    };

    /// <summary>
    /// Cancels the timer while the map is centered, then starts a new 30-second wait.
    /// </summary>
    public async Task OnSetMapToCenter()
    {
        _tokenSourceAutoReloadAndRefresh.Cancel();
        _tokenSourceAutoReloadAndRefresh = new();

        await RefMap.SetMapToCenter();

        RefreshTask();
    }

    /// <summary>
    /// The unpaid total is amount minus payments for each selected order; for example an order of
    /// 50 with payments of 20 and 10 adds 20.
    /// </summary>
    public void ShowCouriers()
    {
        IsShowCouriers = true;
        SelectedOrderIds = SelectedOrders.Select(x => x.ExternalOrderId).ToList();

        SelectedOrdersTotalAmount = SelectedOrders.Sum(x => x.Amount - x.Payments.Sum(p => p.Value));
    }

    public void ShowOrders() => IsShowCouriers = false;

    /// <summary>
    /// After a successful assignment the selection is emptied and the data reloaded so the assigned
    /// orders leave the list.
    /// </summary>
    public async Task OnAssignedSuccess()
    {
        SelectedOrderIds.Clear();
        SelectedOrders.Clear();
        await RefreshAsync();
    }

    /// <summary>
    /// Unselects the previous courier marker, selects the new one and recolors the selected orders'
    /// markers with that courier's color, so the id is expected to be in Couriers. With smarter
    /// route planning and a chosen route solution, the route is also assigned to this courier.
    /// </summary>
    public async Task SelectedCourier(Guid id)
    {
        if (SelectedCourierId.HasValue && 
            SelectedCourierId != Guid.Empty)
                await RefMap.RemoveSelected(SelectedCourierId.Value);
        
        SelectedCourierId = id;
        
        await RefMap.AddSelected(id);

        IEnumerable<Guid> orderIds = SelectedOrders.Select(x => x.OrderId);
        string color = Couriers.FirstOrDefault(x => x.Id == id).Color;
        await RefMap.ChangeColor(orderIds, color);

        if (!StoreOrderSettings.EnableSmarterRoutePlanning || SelectedRouteSolution.IsNull())
            return;

        RefOptimizedRoutes.AssignCourier(SelectedRouteSolution, id);
        await StateHasChangedAsync();
    }

    /// <summary>
    /// Only ids of loaded couriers change SelectedCourierId; any other marker id is ignored, and
    /// the map selection itself is not changed here.
    /// </summary>
    public async Task MapMarkerSelected(Guid markerId)
    {
        if (Couriers.FirstOrDefault(x => x.Id == markerId) == null)
            return;
        
        SelectedCourierId = markerId;
        await StateHasChangedAsync();
    }

    /// <summary>
    /// Toggles an order from the map: a selected order is removed, an order visible in
    /// FilteredOrders is added, possibly via the unassign dialog, and any other id is ignored.
    /// </summary>
    public async Task MapMarkerSelectedByMap(Guid markerId)
    {
        if (SelectedOrders.Any(x => x.OrderId == markerId))
        {
            DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel order = SelectedOrders.FirstOrDefault(x => x.OrderId == markerId);

            await RemoveSelectedOrder(order);
        }
        else if (FilteredOrders.Any(x => x.OrderId == markerId))
        {
            DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel order = FilteredOrders.FirstOrDefault(x => x.OrderId == markerId);

            await AddSelectedOrder(order);
        }
    }

    /// <summary>
    /// The flag is set before cancelling so RefreshTask won't schedule another reload after
    /// disposal.
    /// </summary>
    public override void Dispose()
    {
        _disposed = true;
        _tokenSourceAutoReloadAndRefresh.Cancel();
        GC.SuppressFinalize(this);
        base.Dispose();
    }

    /// <summary>
    /// Builds the store point and one point per selected order, asks the maps API for an optimal
    /// route, draws it and then limits the order markers to the selection. It reads the store's
    /// location values, so the store must have been loaded.
    /// </summary>
    public async Task ShowOptimalRoutesAsync()
    {
        Point storePoint = new()
        {
            Latitude = _store.Location.Lat.Value,
            Longitude = _store.Location.Long.Value
        };

        List<Point> targetPoints = SelectedOrders.Select(x => new Point()
        {
            Latitude = x.OrderLat,
            Longitude = x.OrderLong
        }).ToList();

        // A zero store coordinate, no picked orders, or any order with a zero coordinate stops
        // the route request.
        if (storePoint.Latitude == 0 || storePoint.Longitude == 0 || targetPoints.IsEmpty() ||
            targetPoints.Any(x => x.Latitude == 0 || x.Longitude == 0))
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.OrderMap.Orders.OrdersInvalidAddress"], MudBlazor.Severity.Warning);
            return;
        }

        ApiClientResponse<RouteMapViewModel> routeResult = await WebApiClient.Maps.OptimalRoutesAsync(
            new OptimalRoutesModel()
            {
                StorePoint = storePoint,
                TargetPoints = targetPoints
            });

        // Missing content or coordinates counts as a failed calculation; the response's success
        // flag is not checked here.
        if (routeResult.Content.IsNull() || routeResult.Content.Coordinates.IsNull())
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.OrderMap.Orders.FailedToCalculateRoutes"], MudBlazor.Severity.Error);
            return;
        }

        // Coordinates are set before ShowOptimalRoute, which draws the route from them.
        RefMap.Coordinates = routeResult.Content.Coordinates;
        await RefMap.ShowOptimalRoute();
        RefreshTask();
        // The flag is set before redrawing so only the routed orders stay on the map.
        FilterMarkersBySelectedOrders = true;
        await AddOrderMarkers();

        return;
    }

    /// <summary>
    /// Draws either the selected orders or all loaded ones, keeping those with nonzero coordinates,
    /// status below InProgress and a selected status. New and Accepted share an icon, the known
    /// statuses use svg icons and any other status the png marker. If nothing qualifies, the map is
    /// not called.
    /// </summary>
    private async Task AddOrderMarkers()
    {
        DalleRio.Web.Domain.Models.Views.CourierViewModel selectedCourier = Couriers.FirstOrDefault(x => x.Id == SelectedCourierId);

        // Unselected markers use the order's courier color or red when it has none, masked to six
        // hex digits, so no courier gives "#FF0000"; selected ones use the selected courier's
        // color, or light blue "#5BC0DE" while no courier is chosen. The time shows the ASAP text
        // or the promised time in the store's culture and time zone.
        IEnumerable<MapMarkerModel> markers = (FilterMarkersBySelectedOrders ? SelectedOrders : Orders)
            .Where(x => x.OrderLat != 0 && x.OrderLong != 0 && x.Status < DalleRio.Web.Domain.ExternalOrderStatusTypes.InProgress)
            .Where(x => SelectedOrderStatusTypes.Contains(x.Status))
            .Select(x => new MapMarkerModel(
                Id: x.OrderId,
                Point: new PointF((float)x.OrderLong, (float)x.OrderLat),
                IconPath: BunnyCDNPublicPaths.OpenLayerIcons(
                    x.Status switch
                    {
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.New => "order-marker-new",
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.Accepted => "order-marker-new",
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.InPreparation => "order-marker-kitchen",
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.OutForDelivery => "order-marker-delivery",
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.Underway => "order-marker-underway",
                        _ => "marker"
                    }, 
                    x.Status switch
                    {
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.New or
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.Accepted or
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.InPreparation or
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.OutForDelivery or
                        DalleRio.Web.Domain.ExternalOrderStatusTypes.Underway => "svg",
                        _ => "png"
                    }),
                ColorHex: !SelectedOrders.Any(a => a.OrderId == x.OrderId) ? $"#{(x.CourierDisplayColor ?? System.Drawing.Color.Red.ToArgb()) & 16777215:X6}" : (selectedCourier is null ? "#5BC0DE" : selectedCourier.Color),
                IsSelected: SelectedOrders.Any(a => a.OrderId == x.OrderId),
                Label: $"{x.DisplayTicketNumber}",
                PromisedAt: x.ASAP ? L["DalleRio.Web.Client.Pages.Order.OrderList.ASAP"].Value : x.PromisedAt.GetTimeOrDateTimeString(StoreCultureInfo, StoreTimeZone)
            ));

        if (markers.Any())
            await RefMap.AddOrderMarkers(markers.ToList());
    }

    /// <summary>
    /// Only a CourierAssignOrderDialogResult is handled; a cancelled dialog or any other result
    /// type does nothing.
    /// </summary>
    public async Task DisplayCourierAssignOrderDialog()
    {
        var dialogResult = await CourierAssignOrderDialogBase.ShowDialogAsync(DialogService, null, Couriers);
        if (dialogResult.Canceled)
        {
            return;
        }

        switch (dialogResult.Data)
        {
            case CourierAssignOrderDialogResult assignToCourierResult:
                // A courier with an Underway order is refused before any order is selected.
                if (!assignToCourierResult.Courier.IsAvailable)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.OrderMap.CourierUnavailable"], MudBlazor.Severity.Error);
                    return;
                }

                // Each returned external order id found in Orders goes through AddSelectedOrder,
                // which may show the unassign dialog; ids not in Orders are skipped.
                foreach (var orderId in assignToCourierResult.OrderIds)
                {
                    ExternalOrderListViewModel order = Orders.FirstOrDefault(x => x.ExternalOrderId == orderId);
                    if (order is not null)
                    {
                        await AddSelectedOrder(order);
                    }
                }

                // Ids and unpaid total are rebuilt from the whole selection, including orders
                // picked before the dialog.
                SelectedOrderIds = SelectedOrders.Select(x => x.ExternalOrderId).ToList();
                SelectedOrdersTotalAmount = SelectedOrders.Sum(x => x.Amount - x.Payments.Sum(p => p.Value));

                // The change limit is checked before any server change; when exceeded, the orders
                // stay selected and nothing is assigned.
                if (CheckIfMaximumChangeExceeded(assignToCourierResult.Courier.Id))
                {
                    return;
                }

                // Selects the courier and recolors the markers before the assign call.
                await SelectedCourier(assignToCourierResult.Courier.Id);

                ApiClientResponse assignResult =
                    await WebApiClient.Employees.Actions.AssignOrder(assignToCourierResult.Courier.Id,
                    new AssignOrderModel { ExternalOrderIds = SelectedOrderIds });

                if (!assignResult.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.OrderMap.AssignFailed"], Severity.Error);
                    return;
                }

                Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.OrderMap.Success"], Severity.Success);

                // Clears the selection and reloads before the optional underway call, which needs
                // only the courier id.
                await OnAssignedSuccess();
                if (assignToCourierResult.Action == CourierAssignOrderDialogAction.AssignAndUnderway)
                {
                    ApiClientResponse result = await WebApiClient.Employees.Actions.UnderwayOrder(assignToCourierResult.Courier.Id);

                    if (!result.Success)
                    {
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.OrderMap.UnderwayFailed"], Severity.Error);
                        return;
                    }

                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.OrderMap.Success"], Severity.Success);
                }

                await StateHasChangedAsync();
                break;

        }

    }

    /// <summary>
    /// Warns in two cases: the courier's open balance already reaches the limit, or balance plus
    /// the selected unpaid total exceeds it. For example, with limit 100, balance 70 and selection
    /// 40, 110 is above 100, so the second warning shows with 30 remaining; a balance of 100 gives
    /// the first. Returns true whenever a warning was shown, and expects the employee to be in
    /// Employees.
    /// </summary>
    private bool CheckIfMaximumChangeExceeded(Guid employeeId)
    {
        var warning = string.Empty;

        var openBalance = Employees.FirstOrDefault(x => x.Id == employeeId).GetOpenBalance();

        if (StoreOrderSettings.MaximumChange <= openBalance)
        {
            warning = $"{L["Courier.MaximumChangeLimit.ExceedingMessage"]} {L["Courier.MaximumChangeLimit.NotAssignable"]}";
        }
        else if (SelectedOrdersTotalAmount + openBalance > StoreOrderSettings.MaximumChange)
        {
            warning = $"{L["Courier.MaximumChangeLimit.ExceedingMessage"]} {L["Courier.MaximumChangeLimit.AssignableAmount"]}";
        }

        if (warning.IsNotNullOrWhiteSpace())
        {
            var remainingMoneyValue = StoreOrderSettings.MaximumChange - openBalance; // mennyit lehetne még hozzárendelni max a limit változatlanságához

            // The warning is used as a format string with the remaining amount in store currency
            // as its argument, and its Wallet action opens this courier's wallet dialog.
            Snackbar.Add(
                message: String.Format(warning, remainingMoneyValue.Currency(StoreCultureInfo)),
                severity: Severity.Error,
                configure: config =>
                {
                    config.Action = L["Wallet"].Value;
                    config.ActionColor = MudBlazor.Color.Primary;
                    config.Onclick = async _ => await ShowWallet(employeeId);
                });

            return true;
        }

        return false;
    }

    /// <summary>
    /// Opens the wallet dialog for one employee; on a confirmed result it refetches store
    /// employees, copies that employee's wallets onto the cached Employees entry, updates the
    /// courier's Amount, then reloads couriers. A cancelled dialog changes nothing.
    /// </summary>
    protected async Task ShowWallet(Guid id)
    {
        var options = new DialogOptions
        {
            DisableBackdropClick = true,
            CloseButton = true,
            CloseOnEscapeKey = true,
            FullWidth = true
        };

        var dialogParameters = new DialogParameters
        {
            { nameof(DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel.Id), id },
            { "IsActive", true },
            { "FilteredEmployees", Employees },
            { "ErrHandler", ErrorHandler }
        };

        DialogResult result = await DialogService.Show<Wallet>(L["Wallet"], dialogParameters, options).Result;

        if (result.Canceled)
        {
            return;
        }

        ApiClientResponse<IEnumerable<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>> storeEmployeeResult = await WebApiClient.Stores.StoreEmployees.GetAsync((Guid)StoreId);

        if (storeEmployeeResult.Success)
        {
            List<DalleRio.Web.Domain.Models.Views.WalletDetailViewModel> wallets = storeEmployeeResult.Content.FirstOrDefault(x => x.Id == id)?.Wallets;

            if (wallets != null)
            {
                DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel employee = Employees.FirstOrDefault(x => x.Id == id);
                employee.Wallets = wallets;

                Couriers.FirstOrDefault(x => x.Id == id).Amount = employee.GetOpenBalance();
            }

        }

        await RefreshCouriersAsync();

        // Renders through InvokeAsync so the update runs on the component's dispatcher, also when
        // started from the snackbar action.
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Ignores unknown couriers, a missing store id and zero coordinates. Otherwise it builds a
    /// two-point path of [longitude, latitude] pairs from the old position to the new one and has
    /// the map animate along it over the driver app's update interval in seconds.
    /// </summary>
    private async Task MoveCourierMarkerAsync(Domain.Models.Resources.Employee employee)
    {
        Domain.Models.Views.CourierViewModel courier = Couriers.FirstOrDefault(x => x.Id == employee.Id);

        if (courier.IsNull() ||
            StoreId.IsNull() ||
            employee.Lat == 0 || employee.Long == 0)
        {
            return;
        }

        List<IList<decimal>> coordinates =
        [
            new List<decimal>
            {
                courier.Long, courier.Lat
            },
            new List<decimal>
            {
                employee.Long, employee.Lat
            }
        ];

        // The cached position is updated only after the path is built, so its first point is the
        // old position.
        courier.Lat = employee.Lat;
        courier.Long = employee.Long;

        await RefMap.MoveCourierAsync(courier.Id, coordinates, StoreOrderSettings.DriverAppLocationUpdateIntervalInSeconds);
    }

    /// <summary>
    /// A null solution clears the route ids and redraws the normal markers. Otherwise it opens the
    /// courier panel, takes the route's external order ids, draws the route and draws the selected
    /// orders in that route as plain blue markers.
    /// </summary>
    protected async void HandleSelectedRouteSolution(RouteSolutionViewModel routeSolutionViewModel)
    {
        if (routeSolutionViewModel is null)
        {
            SelectedOrderIds.Clear();
            SelectedRouteSolution = null;

            await AddMapMarkers();
            return;
        }
        
        IsShowCouriers = true;
        SelectedRouteSolution = routeSolutionViewModel;
        SelectedOrderIds = SelectedRouteSolution.RouteSolutionOrders.Select(x => x.ExternalOrderId).ToList();

        RefMap.Coordinates = routeSolutionViewModel.Coordinates;
        await RefMap.ShowOptimalRoute();

        IEnumerable<MapMarkerModel> markers = SelectedOrders
            .Where(x => x.OrderLat != 0 && x.OrderLong != 0 && x.Status < DalleRio.Web.Domain.ExternalOrderStatusTypes.InProgress)
            .Where(x => SelectedOrderStatusTypes.Contains(x.Status))
            .Where(x => routeSolutionViewModel.RouteSolutionOrders.Select(i => i.ExternalOrderId).Contains(x.ExternalOrderId))
            .Select(x => new MapMarkerModel(
                Id: x.OrderId,
                Point: new PointF((float)x.OrderLong, (float)x.OrderLat),
                IconPath: BunnyCDNPublicPaths.OpenLayerIcons("marker", "png"),
                ColorHex: "#2A8FEE",
                IsSelected: SelectedOrders.Any(a => a.OrderId == x.OrderId),
                Label: $"{x.DisplayTicketNumber}",
                PromisedAt: x.ASAP ? L["DalleRio.Web.Client.Pages.Order.OrderList.ASAP"].Value : x.PromisedAt.GetTimeOrDateTimeString(StoreCultureInfo, StoreTimeZone)
            ));
        
        if (markers.Any())
            await RefMap.AddOrderMarkers(markers.ToList());
    }

    /// <summary>
    /// Does nothing unless smarter route planning is enabled.
    /// </summary>
    protected void HandleUnassignCourier(Guid courierId)
    {
        if (!StoreOrderSettings.EnableSmarterRoutePlanning)
        {
            return;
        }

        RefOptimizedRoutes.UnassignCouriers(courierId);
    }

    /// <summary>
    /// Keeps the previous list when the request fails or returns no content.
    /// </summary>
    protected async Task GetStoreFilters()
    {
        var result = await WebApiClient.Stores.Filters.GetAsync(StoreId.Value, FilterPageType.OrderMapListPage);

        if (result.Success && result.Content.IsNotNull())
        {
            StoreFilters = result.Content.ToList();
        }
    }

    /// <summary>
    /// Switching filters reloads through the server-side filter branch.
    /// </summary>
    protected async Task OnApplyFilter(DalleRio.Web.Domain.Models.Resources.StoreFilters.StoreFilter selectedFilter)
    {
        ActiveFilter = selectedFilter;

        await RefreshAsync();
    }

    /// <summary>
    /// Clearing the filter returns RefreshAsync to the default time-window query.
    /// </summary>
    protected async Task OnApplyDefaultFilter()
    {
        this.ActiveFilter = null;

        await RefreshAsync();
    }

    /// <summary>
    /// After creating, the filter is looked up again by name; with duplicate names the first match
    /// is used, and with no match ActiveFilter becomes null and the default query runs.
    /// </summary>
    protected async Task SaveFilter(DalleRio.Web.Domain.Models.Resources.StoreFilters.StoreFilter newStoreFilter)
    {
        ApiClientResponse response = await WebApiClient.Stores.Filters.CreateAsync(StoreId.Value, newStoreFilter);

        if (response.Success)
        {
            await GetStoreFilters();

            ActiveFilter = StoreFilters.FirstOrDefault(x => x.Name == newStoreFilter.Name);

            await RefreshAsync();
        }
    }

    /// <summary>
    /// The updated filter is reselected by its new name, using the same first-match rule as
    /// SaveFilter.
    /// </summary>
    protected async Task RenameFilter(StoreFilter storeFilter)
    {
        var response = await WebApiClient.Stores.Filters.UpdateAsync(StoreId.Value, storeFilter);

        if (response.Success)
        {
            await GetStoreFilters();

            ActiveFilter = StoreFilters.FirstOrDefault(x => x.Name == storeFilter.Name);

            await RefreshAsync();
        }
    }

    /// <summary>
    /// The active filter is cleared whichever filter was deleted.
    /// </summary>
    protected async Task DeleteFilter(Guid filterId)
    {
        var response = await WebApiClient.Stores.Filters.DeleteAsync(StoreId.Value, filterId);

        if (response.Success)
        {
            await GetStoreFilters();

            ActiveFilter = null;

            await RefreshAsync();
        }
    }

    /// <summary>
    /// Builds two templates: a status group with one unselected entry per status value, labeled by
    /// its localized full name, and a delivery time group with a single entry. It casts StoreId, so
    /// it must run after StoreId is set.
    /// </summary>
    protected void GetFilterDatas()
    {
        FilterDatas = new List<StoreFilter>()
        {
            new DalleRio.Web.Domain.Models.Resources.StoreFilters.StoreFilter()
            {
                Name = L["DalleRio.Web.Client.Filter.Status.Header.Text"],
                StoreId = (Guid)StoreId,
                PageType = Domain.Models.Resources.StoreFilters.FilterPageType.OrderMapListPage,
                MetaData = Enum.GetValues(typeof(DalleRio.Web.Domain.ExternalOrderStatusTypes))
                .Cast<DalleRio.Web.Domain.ExternalOrderStatusTypes>().Select(e => new StoreFilterMetaData()
                {
                    IsSelected = false,
                    PropertyType = StoreFilterPropertyType.OrderStatus,
                    Value = e,
                    Name = L[e.GetFullyQualifiedName()],
                    GroupName = L["DalleRio.Web.Client.Filter.Status.Header.Text"]
                }).ToList()
            },
            new DalleRio.Web.Domain.Models.Resources.StoreFilters.StoreFilter()
            {
                Name = L["DalleRio.Web.Client.Filter.DeliveryTime.Header.Text"],
                StoreId = (Guid)StoreId,
                PageType = Domain.Models.Resources.StoreFilters.FilterPageType.OrderMapListPage,
                MetaData = new List<Domain.Models.Resources.StoreFilters.StoreFilterMetaData>()
                {
                    new StoreFilterMetaData()
                    {
                        IsSelected = false,
                        PropertyType = StoreFilterPropertyType.DeliveryTime,
                        GroupName = L["DalleRio.Web.Client.Filter.DeliveryTime.Show.Text"]
                    },
                }
            }
        };
    }

    /// <summary>
    /// For each loaded order, scopes the shared product line settings to its product line and
    /// copies the values right away, since the next scope call changes what the same object
    /// returns.
    /// </summary>
    private async Task GetProductLinesAsync()
    {
        if (!StoreId.HasValue)
            return;

        foreach (ExternalOrderListViewModel order in Orders)
        {
            await StoreProductLineSettings.SetProductLineScopeAsync(order.ProductLineId);

            ProductLineSettings[order.ProductLineId] = new StoreProductLineSettingsModel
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

}
