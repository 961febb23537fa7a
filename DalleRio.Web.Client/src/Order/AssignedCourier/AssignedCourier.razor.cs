/*
 * Code-behind for a Blazor courier panel where staff link selected orders to couriers, unlink
 * them, send couriers out or mark them back, open a courier's wallet and clock couriers out. Each
 * action handler first sets the courier row's ProcessType so the row shows a busy state. It then
 * records the courier through SelectedCourier, calls WebApiClient.Employees.Actions with
 * SelectedCourierId, shows a snackbar, resets the row and raises SuccessEvent so the parent can
 * reload. The shared state is the parent-supplied Employees, Couriers and SelectedExternalOrderIds
 * lists, plus StoreId, which is loaded on initialisation. The display helpers derive icons and
 * colours from GPS freshness and vehicle data.
 */
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Clients;
using DalleRio.Application.Identity;
using DalleRio.Web.Clients.Employees;
using DalleRio.Web.Clients.Stores.StoreEmployees;
using DalleRio.Web.Client.Pages.Employees.Wallet;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.Prinora;
using DalleRio.Web.Domain.Models.Prinora.Responses;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Components.Services.LindService;
using DalleRio.Web.Domain.Settings.Store;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.AssignedCourier;

/// <summary>
/// The parent passes in the courier rows, the employee records and the current order selection as
/// parameters, and is notified through the event callbacks.
/// </summary>
public class AssignedCourierBase : WebPageComponentBase
{
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; }

    /// <summary>
    /// Store settings read here: the order settings (MaximumChange), the vehicle assignment mode,
    /// and the connection flag checked before clock-out.
    /// </summary>
    [Inject]
    public IStoreSettingsCollection StoreSettingsCollection { get; set; }

    /// <summary>
    /// Used only by ClockOut, and only when the store's settings report the external service as
    /// connected.
    /// </summary>
    [Inject]
    protected IL1ndaClientService PrinoraClientService { get; set; }

    /// <summary>
    /// Overwritten by SelectedCourier before every server call; the calls read this property rather
    /// than the row's Id.
    /// </summary>
    [Parameter]
    public Guid SelectedCourierId { get; set; }

    [Parameter]
    public EventCallback<Guid> OnSelectedCourier { get; set; }

    [Parameter]
    public EventCallback SuccessEvent { get; set; }

    [Parameter]
    public EventCallback OnWalletUpdate { get; set; }

    /// <summary>
    /// Display rows; ShowWallet updates a row's Amount in place after a wallet change.
    /// </summary>
    [Parameter]
    public List<CourierViewModel> Couriers { get; set; }

    /// <summary>
    /// Holds wallets and shifts; lookups by courier Id assume every courier row also appears here,
    /// so a missing entry throws.
    /// </summary>
    [Parameter]
    public List<StoreEmployeeListViewModel> Employees { get; set; }

    [Parameter]
    public int OrderNumber { get; set; }

    /// <summary>
    /// The orders chosen for assignment; it must not be null, because ExistsUnassignedOrders and
    /// AssignOrder call Any on it.
    /// </summary>
    [Parameter]
    public List<Guid> SelectedExternalOrderIds { get; set; }

    /// <summary>
    /// Added to the courier's open balance when checking against MaximumChange.
    /// </summary>
    [Parameter]
    public decimal SelectedOrdersTotalAmount { get; set; }

    [Parameter]
    public string Style { get; set; }

    [Parameter]
    public Guid? SuggestedCourierId { get; set; }

    /// <summary>
    /// Raised only after an unassign-all succeeds, and only inside the SuccessEvent check.
    /// </summary>
    [Parameter]
    public EventCallback<Guid> OnUnassignCourier { get; set; }

    protected bool ExistsUnassignedOrders => SelectedExternalOrderIds.Any();

    /// <summary>
    /// Null until OnInitializedAsync finishes; ShowWallet dereferences it, and ClockOut does
    /// nothing while it is null.
    /// </summary>
    private Guid? StoreId { get; set; }

    protected override async Task OnInitializedAsync()
    {
        StoreId = await CurrentStoreProvider.GetStoreIdAsync();
    }

    /// <summary>
    /// Stores the id before notifying the parent, so that the server call that follows uses the
    /// same courier the parent was told about.
    /// </summary>
    public async Task SelectedCourier(Guid id)
    {
        SelectedCourierId = id;
        await OnSelectedCourier.InvokeAsync(id);
    }

    /// <summary>
    /// Returns true and shows an error snackbar when the courier cannot take the selection. Either
    /// the courier's open cash has already reached MaximumChange, or open cash plus the selected
    /// total would pass it. Example: with a limit of 200, a balance of 150 and a selection of 80,
    /// 230 &gt; 200 gives the assignable-amount message with 50. With a balance of 200, the
    /// not-assignable message is shown. A sum exactly equal to the limit passes.
    /// </summary>
    private bool CheckIfMaximumChangeExceeded(Guid employeeId)
    {
        var message = string.Empty;
        // Throws if the employee is not in Employees, because the result of FirstOrDefault is
        // dereferenced directly.
        var openBalance = Employees.FirstOrDefault(x => x.Id == employeeId)!.GetOpenBalance();
        if (StoreSettingsCollection.StoreOrderSettings.MaximumChange <= openBalance)
        {
            message = $"{L["Courier.MaximumChangeLimit.ExceedingMessage"]} {L["Courier.MaximumChangeLimit.NotAssignable"]}";
        }
        else if (SelectedOrdersTotalAmount + openBalance > StoreSettingsCollection.StoreOrderSettings.MaximumChange)
        {
            message = $"{L["Courier.MaximumChangeLimit.ExceedingMessage"]} {L["Courier.MaximumChangeLimit.AssignableAmount"]}";
        }

        if (message.IsNotNullOrWhiteSpace())
        {
            // The limit minus the balance; it is zero or negative in the first branch, and it is
            // formatted into the message's placeholder.
            var maximumAssignableChange =
                StoreSettingsCollection.StoreOrderSettings.MaximumChange - openBalance;
            Snackbar.Add(string.Format(message, maximumAssignableChange.Currency(StoreCultureInfo)), Severity.Error,
                config =>
                {
                    // The snackbar button opens the wallet, where ShowWallet refreshes the balance
                    // after a settlement.
                    config.Action = L["Wallet"];
                    config.ActionColor = Color.Primary;
                    config.Onclick = async _ => { await ShowWallet(employeeId); };
                });
            return true;
        }

        return false;
    }

    /// <summary>
    /// In Strict assignment mode, a courier qualifies only if their current shift has a vehicle.
    /// Any other mode allows every courier. The setting is a string compared with the enum's name.
    /// The courier must exist in Employees with a CurrentShift, or this throws.
    /// </summary>
    public bool CanOrderAssignedToCourier(Guid courierId)
    {
        if (StoreSettingsCollection.VehicleManagementSettings.DefaultAssigmentMode == AssignmentMode.Strict.ToString())
        {
            return Employees.First(x => x.Id == courierId).CurrentShift.VehicleId != null;
        }

        return true;
    }

    /// <summary>
    /// Returns the localized no-GPS text, or the time of the last location update shown in the
    /// store's culture and time zone.
    /// </summary>
    protected string GetEmployeeLocationToolTip(CourierViewModel item)
    {
        return item.LocationLastUpdated == null
            ? L["DalleRio.Web.Client.Pages.OrderMap.Tooltip.NoGPSData"].Value
            : item.LocationLastUpdated.Value.ShortTime(StoreCultureInfo, StoreTimeZone);
    }

    /// <summary>
    /// Grades GPS freshness against DateTime.UtcNow by raw ticks, so LocationLastUpdated is treated
    /// as UTC whatever its Kind. Examples: 2 minutes old gives Success, 4 minutes gives Warning, 6
    /// minutes gives Error. A future timestamp gives a negative difference and so Success.
    /// </summary>
    protected Color GetEmployeeLocationItemColor(CourierViewModel item)
    {
        if (item.LocationLastUpdated == null)
        {
            return Color.Error;
        }

        var currentUtcTime = DateTime.UtcNow;
        var timeDifference = TimeSpan.FromTicks(currentUtcTime.Ticks) - TimeSpan.FromTicks(item.LocationLastUpdated.Value.Ticks);
        if (timeDifference <= TimeSpan.FromMinutes(3))
        {
            return Color.Success;
        }

        if (timeDifference <= TimeSpan.FromMinutes(5))
        {
            return Color.Warning;
        }

        return Color.Error;
    }

    /// <summary>
    /// A courier with no vehicle name is shown in the error colour.
    /// </summary>
    protected Color GetEmployeeVehicleTypeIconColor(CourierViewModel item)
    {
        if (item.VehicleName.IsNullOrEmpty())
        {
            return Color.Error;
        }

        return Color.Primary;
    }

    /// <summary>
    /// A slashed crosshair means no data. A plain crosshair means a Success or Warning freshness
    /// colour. A crosshair with the fa-beat-fade class means the data is older than five minutes.
    /// </summary>
    protected string GetEmployeeLocationIcon(CourierViewModel item)
    {
        if (item.LocationLastUpdated == null)
        {
            return DalleRio.Application.Client.Icon.LocationCrosshairsSlash.Solid;
        }

        if (GetEmployeeLocationItemColor(item) != Color.Error)
        {
            return DalleRio.Application.Client.Icon.LocationCrosshairs.Solid;
        }

        return DalleRio.Application.Client.Icon.LocationCrosshairs.Solid + " fa-beat-fade";
    }

    /// <summary>
    /// Electric bikes share the bicycle icon; any type not listed gets the question-mark icon.
    /// </summary>
    protected string GetEmployeeVehicleTypeIcon(CourierViewModel item)
    {
        return item.VehicleType switch
        {
            VehicleTypes.Bike => DalleRio.Application.Client.Icon.Bicycle.Solid,
            VehicleTypes.Car => DalleRio.Application.Client.Icon.Car.Solid,
            VehicleTypes.ElectricBike => DalleRio.Application.Client.Icon.Bicycle.Solid,
            VehicleTypes.Scooter => DalleRio.Application.Client.Icon.Moped.Solid,
            _ => DalleRio.Application.Client.Icon.CircleQuestion.Solid
        };
    }

    /// <summary>
    /// Checks run in this order: an order must be selected, then the cash limit is checked, then a
    /// courier who is not available needs confirmation. Only after all three does the row turn busy
    /// and the assignment go to the server.
    /// </summary>
    protected async Task AssignOrder(CourierViewModel item)
    {
        if (!SelectedExternalOrderIds.Any())
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.SelectOrder"], Severity.Error);
            return;
        }

        // Runs before any dialog, so a courier over the limit is never offered the confirmation.
        if (CheckIfMaximumChangeExceeded(item.Id))
        {
            return;
        }

        // Couriers who are not available need an explicit yes before orders are added to them.
        if (!item.IsAvailable)
        {
            var maxWidth = MaxWidth.ExtraLarge;
            var dialogOptions = new DialogOptions
            {
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = true,
                MaxWidth = maxWidth
            };

            DialogParameters parameters = new DialogParameters
            {
                { "Message", string.Format(L["DalleRio.Web.Client.Pages.Order.AssignedCourier.AssignOrderCourierOnRoad.Question"], item.CourierName) }
            };

            var dialog = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.AssignedCourier.AssignOrderCourierOnRoad.Title"], parameters, dialogOptions).Result;

            if (dialog.Canceled)
            {
                // Cancelling resets the row even though it was not yet marked busy, so a stale
                // state from an earlier action is cleared.
                await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, item);
                return;
            }
        }

        await SetButtonProcessType(CourierViewButtonProcessType.Assign, item);
        await SelectedCourier(item.Id);
        // Sends every selected order in one request; the selection is not cleared here, and the
        // parent refreshes through SuccessEvent.
        var response = await WebApiClient.Employees.Actions.AssignOrder(SelectedCourierId, new AssignOrderModel
        {
            ExternalOrderIds = SelectedExternalOrderIds
        });

        if (response.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.Successfull"], Severity.Success);

            await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, item);

            if (SuccessEvent.IsNotNull())
            {
                await SuccessEvent.InvokeAsync();
            }
        }
        else
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.AssignOrderFailed"], Severity.Error);
            await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, item);
        }
    }

    /// <summary>
    /// Unlinks one order from a courier after a confirmation that has no close button or escape
    /// key, so the user must answer yes or no. The row reuses the Assign busy state while the
    /// request runs.
    /// </summary>
    protected async Task DeassignOrder(CourierViewModel courier, ExternalOrderListViewModel order)
    {

        var maxWidth = MaxWidth.Small;
        var dialogOptions = new DialogOptions
        {
            MaxWidth = maxWidth,
            NoHeader = false,
            FullWidth = false,
            CloseButton = false,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true
        };

        DialogParameters parameters = new DialogParameters
        {
            { "Message", string.Format(L["UnlinkOrderConfirmMessage"], order.DisplayTicketNumber, courier.CourierName) }
        };

        var dialog = await DialogService.Show<YesNoPrompt>(L["UnlinkOrderConfirmTitle"], parameters, dialogOptions).Result;

        if (!dialog.Canceled)
        {
            await SetButtonProcessType(CourierViewButtonProcessType.Assign, courier);
            await SelectedCourier(courier.Id);
            // The same request model as assignment, carrying a single external order id.
            var response = await WebApiClient.Employees.Actions.DeassignOrder(SelectedCourierId, new AssignOrderModel
            {
                ExternalOrderIds = new List<Guid>() { order.ExternalOrderId}
            });

            if (response.Success)
            {
                Snackbar.Add(L["UnlinkOrderSuccess"], Severity.Success);

                await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, courier);
                if (SuccessEvent.IsNotNull())
                {
                    await SuccessEvent.InvokeAsync();
                }
            }
            else
            {
                Snackbar.Add(L["UnlinkOrderFailed"], Severity.Error);
                await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, courier);
            }
        }
    }

    /// <summary>
    /// Tells the server the courier is setting out. On success, it replaces the local selection
    /// with an empty list; the parent's own list object is not touched. The row is reset whether
    /// the call succeeds or fails.
    /// </summary>
    protected async Task UnderwayOrder(CourierViewModel item)
    {
        await SetButtonProcessType(CourierViewButtonProcessType.UnderwayOrder, item);
        await SelectedCourier(item.Id);
        var response = await WebApiClient.Employees.Actions.UnderwayOrder(SelectedCourierId);
        if (response.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.Successfull"], Severity.Success);
            SelectedExternalOrderIds = new List<Guid>();
            await SuccessEvent.InvokeAsync();;
        }
        else
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.OrderMap.UnderwayFailed"], Severity.Error);
        }

        await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, item);
    }

    /// <summary>
    /// Marks the courier as back from their trip. The row shows the Back busy state during the call
    /// and is reset after either outcome.
    /// </summary>
    protected async Task CompletedOrder(CourierViewModel item)
    {
        await SetButtonProcessType(CourierViewButtonProcessType.Back, item);
        await SelectedCourier(item.Id);
        var response = await WebApiClient.Employees.Actions.CompletedOrder(SelectedCourierId);

        if (response.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.Successfull"], Severity.Success);
            await SuccessEvent.InvokeAsync();;
        }
        else
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Courier.CompleteOrderFailed"], Severity.Error);
        }

        await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, item);
    }

    /// <summary>
    /// Opens the wallet dialog with the full Employees list. If the dialog closes without
    /// cancelling, the method reloads the store's employees, copies the fresh wallets into the
    /// local employee and recomputes the courier row's Amount from them. If the reload fails, or
    /// the employee is absent from it, the local data stays as it was, but the parent is still
    /// notified and the view re-rendered.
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

        var parameters = new DialogParameters();
        parameters.Add("Id", id);
        parameters.Add("IsActive", true);
        parameters.Add("FilteredEmployees", Employees);
        parameters.Add("ErrHandler", ErrorHandler);

        var dialog = await DialogService.Show<Wallet>(L["Wallet"], parameters, options).Result;
        if (!dialog.Canceled)
        {
            // Requires OnInitializedAsync to have set StoreId; the null-forgiving operator throws
            // otherwise.
            var updatedResult = await WebApiClient.Stores.StoreEmployees.GetAsync(StoreId!.Value);

            if (updatedResult.Success)
            {
                var updatedWallets = updatedResult.Content
                    .FirstOrDefault(x => x.Id == id)?.Wallets;

                if (updatedWallets is not null)
                {
                    var employee = Employees.FirstOrDefault(x => x.Id == id);
                    // Assumes the id exists in both Employees and Couriers, because each lookup
                    // result is dereferenced directly.
                    employee!.Wallets = updatedWallets;

                    var courier = Couriers.FirstOrDefault(x => x.Id == id);
                    courier!.Amount = employee.GetOpenBalance();
                }
            }

            if (OnWalletUpdate.IsNotNull())
            {
                await OnWalletUpdate.InvokeAsync();;
            }

            await InvokeAsync(StateHasChanged);
        }
    }

    /// <summary>
    /// Does nothing unless the store id is known and the employee is found and on shift. A positive
    /// open cash balance needs a confirmation first, and a zero or negative balance goes straight
    /// through.
    /// </summary>
    protected async Task ClockOut(Guid employeeId)
    {
        if (StoreId.HasValue)
        {
            var employee = Employees.FirstOrDefault(x => x.Id == employeeId);

            if (employee.IsNotNull() && employee!.IsOnShift())
            {
                var openCash = employee!.GetOpenBalance();
                if (openCash > 0)
                {
                    var dialogOptions = new DialogOptions
                    {
                        NoHeader = true,
                        CloseButton = false,
                        CloseOnEscapeKey = true,
                        DisableBackdropClick = true
                    };
                    DialogParameters parameters = new DialogParameters
                    {
                        {
                            "Message",
                            string.Format(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.Question"],
                                openCash.Currency(StoreCultureInfo))
                        }
                    };

                    var dialog = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.AssignedCourier.EmployeeClockout"], parameters, dialogOptions).Result;
                    if (dialog.Canceled)
                    {
                        return;
                    }
                }

                // Any exception from either call is passed to ErrorHandler instead of producing a
                // snackbar.
                try
                {
                    // When Prinora is connected it is told first. A failed pre-check stops before
                    // the local clock-out, and any other result goes on.
                    if (StoreSettingsCollection.PrinoraSettings.IsConnected)
                    {
                        // Uses the current UTC time as the clock-out moment.
                        var response = await PrinoraClientService.ClockInAndOutAsync(OrganisationId,
                            StoreId.Value, employee.EmployeeNumber, null, DateTime.UtcNow, Snackbar);

                        if (response.ResultType == PrinoraResponseResultTypes.Error)
                        {
                            return;
                        }
                    }

                    // Reached when the external service is not connected or did not return an
                    // error.
                    var result = await WebApiClient.Employees.Actions.ClockOut(employeeId, new ClockOutViewModel()
                    {
                        StoreId = StoreId.Value
                    });

                    if (result.Success)
                    {
                        Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.IsSuccessful"], Severity.Success);
                    }
                    else
                    {
                        Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.ClockOut.FailedNotification"], Severity.Error);
                    }

                    await InvokeAsync(StateHasChanged);
                }
                catch (Exception ex)
                {
                    ErrorHandler.ProcessError(ex);
                }
            }
        }
    }

    /// <summary>
    /// Mutates the shared row model and re-renders, so the button that started the action shows its
    /// progress. Every handler sets the row back to NotProcess once the server replies.
    /// </summary>
    private async Task SetButtonProcessType(CourierViewButtonProcessType processType, CourierViewModel item)
    {
        item.ProcessType = processType;
        await StateHasChangedAsync();
    }

    /// <summary>
    /// Fire-and-forget: the dialog is not awaited, and its result is ignored.
    /// </summary>
    internal void ShowEstimatedTimeBackInfoDialog()
    {
        var dialogOptions = new DialogOptions()
        {
            NoHeader = true,
            CloseOnEscapeKey = true
        };
        DialogService.Show<RouteSettingsDialog>("", dialogOptions);
    }

    /// <summary>
    /// Available couriers have every order unlinked directly. Couriers who are not available first
    /// choose whether to keep the orders already on their current trip.
    /// </summary>
    protected async Task UnassignAllOrdersAsync(CourierViewModel courier)
    {
        if (courier.IsAvailable)
        {
            await UnassignAllOrdersFromAvailableCourierAsync(courier);
        }
        else
        {
            await UnassignAllOrdersFromUnderwayCourierAsync(courier);
        }
    }

    private async Task UnassignAllOrdersFromAvailableCourierAsync(CourierViewModel courier)
    {
        // Builds a list such as "#12, #15", used in both the question and the result snackbar.
        var ordersText = string.Join(", ", courier.Orders.Select(i => "#" + i.TicketNumber));

        var maxWidth = MaxWidth.Small;
        var dialogOptions = new DialogOptions
        {
            MaxWidth = maxWidth,
            NoHeader = false,
            FullWidth = false,
            CloseButton = false,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true
        };

        DialogParameters parameters = new DialogParameters
        {
            { "Message", string.Format(L["DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignAllOrders.Question"], ordersText, courier.CourierName) }
        };

        var dialog = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignAllOrders.Title"], parameters, dialogOptions).Result;

        if (!dialog.Canceled)
        {
            await SetButtonProcessType(CourierViewButtonProcessType.Assign, courier);
            await SelectedCourier(courier.Id);
            // Sends every order the courier holds.
            var response = await WebApiClient.Employees.Actions.DeassignOrder(SelectedCourierId, new AssignOrderModel
            {
                ExternalOrderIds = courier.Orders.Select(i => i.ExternalOrderId).ToList()
            });

            if (response.Success)
            {
                Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignAllOrders.Success"], ordersText, courier.CourierName), Severity.Success);

                await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, courier);

                // OnUnassignCourier is raised only when SuccessEvent is set, so a parent that
                // listens only to OnUnassignCourier is not notified.
                if (SuccessEvent.IsNotNull())
                {
                    await SuccessEvent.InvokeAsync();
                    await OnUnassignCourier.InvokeAsync(courier.Id);
                }
            }
            else
            {
                Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignAllOrders.Failed"], ordersText, courier.CourierName), Severity.Error);
                await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, courier);
            }
        }
    }

    /// <summary>
    /// Splits the courier's orders into those on the current trip and the rest, asks which set to
    /// unlink, and sends either the off-trip orders or all of them.
    /// </summary>
    private async Task UnassignAllOrdersFromUnderwayCourierAsync(CourierViewModel courier)
    {
        // Anonymous objects with the same property names, types and order share one type and
        // compare by value, which is what lets Except match them.
        var orders = courier.Orders.Select(x => new {x.OrderId, x.TicketNumber, x.ExternalOrderId}).ToList();
        // Each trip order is rebuilt in the same shape from its matching held order, so Except
        // removes it. Example: held A, B, C with trip A, B leaves [C]. Every trip order must also
        // be in courier.Orders, or tripOrder is null and the projection throws.
        var exceptOrders = orders
            .Except(courier.CurrentTrip.ExternalOrders.Select(x =>
            {
                var tripOrder = orders.FirstOrDefault(order => order.OrderId == x.Id);
                return new
                {
                    OrderId = x.Id,
                    tripOrder.TicketNumber,
                    tripOrder.ExternalOrderId
                };
            }))
            .ToList();

        var maxWidth = MaxWidth.Small;
        var dialogOptions = new DialogOptions
        {
            MaxWidth = maxWidth,
            NoHeader = false,
            FullWidth = false,
            CloseButton = false,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true
        };

        // Tells the dialog whether any orders are held outside the current trip.
        var parameters = new DialogParameters
        {
            {"HasCourierReadyToDeliveryOrders", exceptOrders.Any()}
        };
            
        var modal = await DialogService.Show<UnassignOrdersQuestionDialog>(string.Empty, parameters, dialogOptions).Result;

        if(modal.Canceled)
        {
            return;            
        }

        await SetButtonProcessType(CourierViewButtonProcessType.Assign, courier);
        await SelectedCourier(courier.Id);
        // On confirm, the dialog must return a bool; true means only the off-trip orders are
        // unlinked.
        var isDeassignOnlyReadyToDeliveryOrders = (bool)modal.Data!;
        var response = await WebApiClient.Employees.Actions.DeassignOrder(SelectedCourierId, new AssignOrderModel
        {
            ExternalOrderIds = isDeassignOnlyReadyToDeliveryOrders 
                                    ? exceptOrders.Select(x => x.ExternalOrderId).ToList() 
                                    : orders.Select(x=> x.ExternalOrderId).ToList()
        });
        
        // The ticket list matches whichever set was sent, so the snackbar names exactly the orders
        // in the request.
        var ordersText = isDeassignOnlyReadyToDeliveryOrders 
                            ? string.Join(", ", exceptOrders.Select(x=> $"#{x.TicketNumber}")) 
                            : string.Join(", ", orders.Select(x=> $"#{x.TicketNumber}"));

        if (response.Success)
        {
            Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignAllOrders.Success"], ordersText, courier.CourierName), Severity.Success);

            await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, courier);

            if (SuccessEvent.IsNotNull())
            {
                await SuccessEvent.InvokeAsync();
                await OnUnassignCourier.InvokeAsync(courier.Id);
            }
        }
        else
        {
            Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignAllOrders.Failed"], ordersText, courier.CourierName), Severity.Error);
            await SetButtonProcessType(CourierViewButtonProcessType.NotProcess, courier);
        }
    }
}
