/*
 * Backs a store's vehicle list. It loads the store's vehicles and employees through the Web API
 * client for OrganisationId and filters them by search text and active state. It opens dialogs to
 * view, add, show the history of, or assign a courier to a vehicle. Activate and Deactivate change
 * a vehicle's state on the server, while assigning and unassigning a courier work by clocking the
 * employee out and then in again. Clock calls try the connected external clock service first and
 * fall back to the Web API. RefreshAsync reloads _vehicles, Employees and VehicleIds after most
 * actions.
 */
using DalleRio.Web.Components.Services.LindService;
using DalleRio.Web.Domain.Settings.Store;
using MudBlazor;
using System.Threading.Tasks;
using DalleRio.Web.Domain.Models.Resources;
using System;
using DalleRio.Application.Client.Components.Mud;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using DalleRio.Application.Clients;
using System.Linq;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Application.Events;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Prinora.Responses;
using System.Net.Http;
using DalleRio.Application.Extensions;
using Newtonsoft.Json;
using System.Globalization;
using DalleRio.Web.Domain.Settings.Prinora;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Enums.Prinora;
using DalleRio.Web.Clients;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Components.Modals;

namespace DalleRio.Web.Components.Store.Vehicle
{
    /// <summary>
    /// Snackbar, DialogService, ErrorHandler, IsLoading, CurrentClaimsPrincipal, AddEventHandler
    /// and StateHasChangedAsync are inherited through MudComponentBase, as is L, which takes the
    /// resource keys seen below.
    /// </summary>
    public class VehiclesBase : MudComponentBase
    {
        /// <summary>
        /// Its IsConnected flag decides whether ClockInCall and ClockOutCall go to
        /// PrinoraClientService before the Web API.
        /// </summary>
        [Inject] 
        public IL1ndaSettings PrinoraSettings { get; set; }

        [Inject] 
        protected IL1ndaClientService PrinoraClientService{ get; set; }

        [Inject]
        public IStoreSettingsCollection StoreSettingsCollection { get; set; }

        [Inject]
        IWebApiClientProvider WebApiClientProvider { get; set; }

        /// <summary>
        /// Every Web API call below is scoped to this store.
        /// </summary>
        [Parameter]
        public Guid StoreId { get; set; }

        /// <summary>
        /// Chooses which Web API client WebApiClientProvider returns, on every call.
        /// </summary>
        [Parameter]
        public Guid OrganisationId { get; set; }

        /// <summary>
        /// Clock-in and clock-out need this id to be set and non-empty; otherwise they show an
        /// error snackbar and do nothing.
        /// </summary>
        [Parameter]
        public Guid? LoggedInEmployeeId { get; set; }

        [Parameter]
        public bool IsDisableClockProcess { get; set; }

        /// <summary>
        /// Forwarded to the dialogs, and used to format the open balance as currency in ClockOut.
        /// </summary>
        [Parameter]
        public CultureInfo StoreCultureInfo { get; set; } = CultureInfo.CurrentCulture;

        /// <summary>
        /// Forwarded unchanged to the details, history and add dialogs.
        /// </summary>
        [Parameter]
        public TimeZoneInfo StoreTimeZone { get; set; } = TimeZoneInfo.Local;

        /// <summary>
        /// Replaced as a whole on each successful load. A failed load keeps the previous list on
        /// screen.
        /// </summary>
        private IEnumerable<Domain.Models.Resources.Vehicle> _vehicles  = new List<Domain.Models.Resources.Vehicle>();

        /// <summary>
        /// After GetEmployeeAsync this holds only employees that are active and on shift, so
        /// lookups against it never see off-shift couriers.
        /// </summary>
        public List<StoreEmployeeListViewModel> Employees = new List<StoreEmployeeListViewModel>();

        /// <summary>
        /// Starts true, so the list first shows active vehicles only.
        /// </summary>
        public bool IsCheckedActiveButton { get; set; } = true;

        public bool IsShowFilter { get; set; } = false;

        /// <summary>
        /// Reset is offered only once the active-only filter has been switched off.
        /// </summary>
        public bool CanReset { get => !IsCheckedActiveButton; }

        public string SearchTerm { get; set; } = "";

        /// <summary>
        /// Busy flag per id, set true while a request for that id runs. Activate and Deactivate key
        /// it by vehicle id, while the clock calls key it by employee id.
        /// </summary>
        public Dictionary<Guid, bool> ButtonProcessDict = new Dictionary<Guid, bool>();

        /// <summary>
        /// Rebuilt from the store settings on init and on each RefreshAsync.
        /// </summary>
        public List<Guid?> VehicleIds { get; set; } = new List<Guid?>();

        /// <summary>
        /// Recomputed on every read. Search is a case-insensitive "contains" match on name,
        /// KmRegistrationBought or type, so "van" matches a vehicle named "Blue Van". The active
        /// predicate is passed with IsCheckedActiveButton as its condition.
        /// </summary>
        public IEnumerable<Domain.Models.Resources.Vehicle> FilteredVehicles =>
            _vehicles
                .Filter(SearchTerm, (i, q) =>
                    i.Name.Contains(q, StringComparison.CurrentCultureIgnoreCase)
                    || i.KmRegistrationBought.ToString().Contains(q, StringComparison.CurrentCultureIgnoreCase)
                    || i.Type.ToString().Contains(q, StringComparison.CurrentCultureIgnoreCase))
                .WhereIf(IsCheckedActiveButton, x => x.Active == IsCheckedActiveButton)
                .ToList();

        /// <summary>
        /// Vehicle ids are read before the first load. The store-selected handler is registered
        /// only after that load, and it reloads vehicles and employees through the same path.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            GetVehicleIds();
            await SetCurrentStore();
            AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async eventData =>
            {
                await SetCurrentStore();
            });
        }

        /// <summary>
        /// Keeps the vehicle id of every device result in the store settings, with nulls included,
        /// since the list is of Guid?.
        /// </summary>
        private void GetVehicleIds()
        {
            VehicleIds = StoreSettingsCollection.ConneqtechSettings.EmployeeVehicleDeviceResults
                      .Select(x => x.VehicleId)
                      .ToList();
        }

        /// <summary>
        /// Has no try/catch, so a failed request surfaces in OnInitializedAsync or in the event
        /// handler that called it.
        /// </summary>
        private async Task SetCurrentStore()
        {
            var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                .Stores
                .Vehicles
                .GetAsync(StoreId);

            if (response.Success)
            {
                _vehicles = response.Content;
            }
            // Runs even when the vehicle request failed, so the employee list is still refreshed.
            await GetEmployeeAsync();
        }

        public async Task ViewsVehicle(Domain.Models.Resources.Vehicle vehicle)
        {
            try
            {
                // Escape and backdrop clicks are disabled, so the dialog closes only through its
                // close button or its own result.
                var options = new DialogOptions { NoHeader = false, FullWidth = true, CloseButton = true, CloseOnEscapeKey = false, DisableBackdropClick = true, MaxWidth = MaxWidth.ExtraLarge };

                // The vehicle list passed in is a snapshot of the current search and active
                // filter, not the full store list.
                var parameters = new DialogParameters
                    {
                        {"VehicleId", vehicle.Id },
                        {"Vehicles",  FilteredVehicles.ToList()},
                        {"ErrHandler",  ErrorHandler },
                        {"StoreId",  StoreId },
                        {"OrganisationId",OrganisationId},
                        {"StoreCultureInfo",StoreCultureInfo },
                        {"StoreTimeZone",StoreTimeZone },
                    };

                var dialog = DialogService.Show<Vehicle>($"{L["DalleRio.Web.Client.Pages.Vehicle.VehicleDetails"]}: {vehicle.Name}", parameters, options);
                var result = await dialog.Result;

                // A canceled dialog is taken to mean no change, so the reload is skipped.
                if (!result.Canceled)
                {
                    await RefreshAsync();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Marks the vehicle busy, calls the server, then clears the flag on both outcomes before
        /// reloading.
        /// </summary>
        public async Task Activate(Domain.Models.Resources.Vehicle vehicle)
        {
            try
            {
                ButtonProcessDict[vehicle.Id] = true;

                var response = await(await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                    .Stores
                    .Vehicles
                    .Actions
                    .Active(StoreId, vehicle.Id);

                if (response.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.Successfull"], Severity.Success);
                    // Updates the local object so the row changes at once. RefreshAsync then
                    // replaces the whole list from the server.
                    vehicle.Active = true;
                    ButtonProcessDict[vehicle.Id] = false;
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.Failed"], Severity.Error);
                    ButtonProcessDict[vehicle.Id] = false;
                }
                // Reloads whether or not the call succeeded, so the list always reflects the
                // server's state.
                await RefreshAsync();
                await StateHasChangedAsync();

            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Mirror of Activate using the InActive endpoint. Only the failure message key differs.
        /// </summary>
        public async Task Deactivate(Domain.Models.Resources.Vehicle vehicle)
        {
            try
            {
                ButtonProcessDict[vehicle.Id] = true;

                var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                    .Stores
                    .Vehicles
                    .Actions
                    .InActive(StoreId, vehicle.Id);

                if (response.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.Successfull"], Severity.Success);
                    vehicle.Active = false;
                    ButtonProcessDict[vehicle.Id] = false;
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.Deactive.Failed"], Severity.Error);
                    ButtonProcessDict[vehicle.Id] = false;
                }
                await RefreshAsync();
                await StateHasChangedAsync(); 
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        public async Task DisplayHistory(Guid id)
        {
            try
            {
                // Unlike the other dialogs, Escape closes this one.
                var options = new DialogOptions { DisableBackdropClick = true, CloseButton = true, CloseOnEscapeKey = true, FullWidth = true, MaxWidth = MaxWidth.ExtraLarge, NoHeader = false };

                var parameters = new DialogParameters
                    {
                        {"ErrHandler",  ErrorHandler },
                        {"VehicleId",  id },
                        {"Vehicles",_vehicles },
                        {"StoreCultureInfo",StoreCultureInfo },
                        {"StoreId",StoreId },
                        {"OrganisationId",OrganisationId},
                        {"StoreTimeZone",StoreTimeZone },
                    };

                var dialog = DialogService.Show<VehicleHistory>(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.VehicleHistory"], parameters, options);
                var result = await dialog.Result;

                if (!result.Canceled)
                {
                    await RefreshAsync();
                    await StateHasChangedAsync();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// A prefix match that ignores case under the invariant culture. A null Name counts as
        /// empty. With SearchTerm "Van", a vehicle named "Vanguard" passes but "Blue Van" does not,
        /// whereas FilteredVehicles would accept both.
        /// </summary>
        protected Func<Domain.Models.Resources.Vehicle, bool> QuickFilter => x =>
        {
            if (string.IsNullOrWhiteSpace(SearchTerm))
                return true;

            if ((x.Name ?? "").StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase))
                return true;

            if ($"{x.Type}".StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase))
                return true;

            if ($"{x.KmRegistrationBought}".StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase))
                return true;

            return false;
        };

        public void ShowFilterStatus()
        {
            // Toggles the filter panel; no data is reloaded.
            IsShowFilter = !IsShowFilter;
        }

        /// <summary>
        /// Opens the create dialog with store context only. A new vehicle shows up only after the
        /// reload that follows a result that was not canceled.
        /// </summary>
        public async Task AddVehicle()
        {
            try
            {
                var options = new DialogOptions { NoHeader = false, FullWidth = true, CloseButton = true, CloseOnEscapeKey = false, DisableBackdropClick = true, MaxWidth = MaxWidth.ExtraLarge };

                var parameters = new DialogParameters
                    {
                        {"ErrHandler",  ErrorHandler },
                        {"StoreId",  StoreId },
                        {"OrganisationId", OrganisationId },
                        {"StoreCultureInfo", StoreCultureInfo },
                        {"StoreTimeZone", StoreTimeZone },
                    };

                var dialog = DialogService.Show<InsertVehicle>(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.CreateNewVehicle"], parameters, options);
                var result = await dialog.Result;

                if (!result.Canceled)
                {
                    await RefreshAsync();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        

        /// <summary>
        /// Reloads vehicles, then employees, then vehicle ids, and re-renders. Errors from any step
        /// go to ErrorHandler instead of propagating.
        /// </summary>
        public async Task RefreshAsync()
        {
            try
            {
                var response = (await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                                    .Stores
                                    .Vehicles
                                    .GetAsync(StoreId));

                if (response.Success)
                {
                    _vehicles = response.Content;
                    // The loading state is cleared only on success. A failed request leaves
                    // IsLoading as it was.
                    IsLoading = false;
                }
                await GetEmployeeAsync();
                GetVehicleIds();
                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// An id that was never set gives false, so a row with no request behind it is shown as
        /// idle.
        /// </summary>
        public bool IsButtonProcess(Guid employeeId)
        {
            return ButtonProcessDict.GetValueOrDefault(employeeId);
        }

        public async Task ShowVehicleAssignCourierModalAsyn(Domain.Models.Resources.Vehicle vehicle)
        {
            try
            {
                // No close button, Escape or backdrop close, so the dialog ends only with a
                // selection or its own cancel.
                var options = new DialogOptions { CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };

                var parameters = new DialogParameters
                {
                    { "Vehicle", vehicle },
                    { "StoreId", StoreId },
                    { "OrganisationId", OrganisationId },
                };

                var dialog = DialogService.Show<VehicleAssignCourier>(string.Empty, parameters, options);

                var result = await dialog.Result;

                if (!result.Canceled)
                {
                    // The dialog result is expected to carry the chosen employee. Any other type
                    // throws here and is reported through ErrorHandler.
                    var selectedEmployee = (StoreEmployeeListViewModel)result.Data;

                    // An off-shift courier must confirm starting a shift before being put on the
                    // vehicle.
                    if (!selectedEmployee.IsOnShift())
                    {
                        var options2 = new DialogOptions { CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };

                        var parameters2 = new DialogParameters
                        {
                            { "Message",L["DalleRio.MainLayout.Employee.Action.Question.StartToShift"].Value },
                        };

                        var dialog2 = DialogService.Show<YesNoPrompt>(L["DalleRio.MainLayout.Employee.Action.ConfirmButton"]
                            , parameters2, options2);

                            // Answering No leaves the courier off shift and skips the reload.
                            if ((await dialog2.Result).Canceled)
                            {
                                return;
                            }
                            // Starts a fresh shift bound to this vehicle, flagged with
                            // isNewShiftNumber because no shift was open.
                            await ClockIn(selectedEmployee, vehicle.Id, true);
                            await RefreshAsync();
                        
                        return;
                    }
                    // A courier already on shift is moved without asking. The shift is closed
                    // first and then reopened on this vehicle. ClockIn must follow ClockOut, and
                    // runs only when the old shift was closed.
                    if (await ClockOut(selectedEmployee))
                    {
                        await ClockIn(selectedEmployee, vehicle.Id);
                    }
                    await RefreshAsync();
                }


            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Builds the clock-in request and hands it to ClockInCall. A null vehicleId starts a shift
        /// with no vehicle.
        /// </summary>
        private async Task ClockIn(StoreEmployeeListViewModel employee, Guid? vehicleId, bool isNewShiftNumber = false)
        {
            // Dallerio employee accounts never clock couriers in or out from here; the call
            // returns silently.
            if (CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee))
            {
                return;
            }

            // Precondition: the person doing the clock-in must be known. Without that id, the call
            // only shows an error.
            if (!LoggedInEmployeeId.IsNull()
                && LoggedInEmployeeId != Guid.Empty)
            {
                var clockInModel = new ClockInViewModel
                {
                    StoreId = StoreId,
                    VehicleId = vehicleId,
                    IsNewShiftNumber = isNewShiftNumber,
                    LoggedInEmployeeId = (Guid)LoggedInEmployeeId
                };

                await ClockInCall(employee.Id, clockInModel, employee.EmployeeNumber);

                return;
            }
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.EmployeeRegisteredNotFound"], Severity.Error);
        }

        /// <summary>
        /// Returns true only when a clock-out call reports success. Callers use that result to
        /// decide whether to clock back in.
        /// </summary>
        private async Task<bool> ClockOut(StoreEmployeeListViewModel employee)
        {
            // The early false also stops callers from running ClockIn afterwards.
            if (CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee))
            {
                return false;
            }
            var clockedOut = false;
            try
            {
                var clockOutModel = new ClockOutViewModel
                {
                    StoreId = StoreId
                };

                if (!LoggedInEmployeeId.IsNull()
                    && LoggedInEmployeeId != Guid.Empty)
                {
                    clockOutModel.LoggedInEmployeeId = (Guid)LoggedInEmployeeId;
                    // A positive balance must be withdrawn before the shift can close. A balance
                    // of zero or less goes straight to the clock-out call.
                    var openBalance = employee.GetOpenBalance();

                    if (openBalance > 0)
                    {
                        var options2 = new DialogOptions { CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };

                        var parameters2 = new DialogParameters
                        {
                            { "Message", String.Format(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.OpenBalance.Dialog.Question"], openBalance.Currency(StoreCultureInfo)) },
                        };

                        var dialog2 = DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.OpenBalance.Dialog.Title"]
                                , parameters2, options2);

                            // Declining the prompt skips both the withdrawal and the clock-out, so
                            // clockedOut stays false.
                            if (!(await dialog2.Result).Canceled)
                            {
                            //Withdraw all cash from the wallet
                            var walletLedger = new WalletLedger
                                {
                                    EmployeeId = employee.Id,
                                    StoreId = StoreId,
                                    Amount = openBalance,
                                    ShiftId = employee.CurrentShift.Id,
                                    TransactionType = Domain.TransactionTypes.Withdraw,
                                    ExtraInfo = L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.OpenBalance.WalletLedger.ExtraInfo.Withdraw"],
                                };

                                var withdrawResponse = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                                                            .Employees
                                                            .WalletLedger
                                                            .CreateAsync(StoreId, employee.Id, walletLedger);

                                // A withdrawal that fails leaves the courier clocked in.
                                if (withdrawResponse.Success)
                                {
                                    clockedOut = await ClockOutCall(employee.Id, clockOutModel, employee.EmployeeNumber);
                                }
                                else
                                {
                                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.ClockOutFailed"], Severity.Error);
                                }
                            }
                        
                    }
                    else
                    {
                        clockedOut = await ClockOutCall(employee.Id, clockOutModel, employee.EmployeeNumber);
                    }
                    // Cleared on every path that reaches this point, including the declined
                    // prompt.
                    ButtonProcessDict[employee.Id] = false;
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.EmployeeRegisteredNotFound"], Severity.Error);
                    return false;
                }



            }
            catch(Exception e)
            {
                // Any failure during the withdrawal or clock-out leaves clockedOut as it was,
                // false unless the clock-out call already returned true.
                ButtonProcessDict[employee.Id] = false;
                ErrorHandler.ProcessError(e);
            }

            return clockedOut;
        }

        /// <summary>
        /// Tries the external clock service when it is connected, then the Web API. On the Web API
        /// path it clears the busy flag and reloads.
        /// </summary>
        async Task ClockInCall(Guid employeeId, ClockInViewModel clockInModel, string employeeNumber)
        {
            try
            {
                // When the scheduling service is connected and reports Success, the clock-in is
                // left to it. The Web API call, the busy-flag reset and the refresh are all
                // skipped.
                if (PrinoraSettings.IsConnected)
                {
                    // Sends the current UTC time as the start time and null as the end time.
                    var prinoraResponse = await PrinoraClientService.ClockInAndOutAsync(OrganisationId, StoreId, employeeNumber, DateTime.UtcNow, null, Snackbar);

                    if(prinoraResponse.ResultType == PrinoraResponseResultTypes.Success)
                    {
                        return;
                    }
                }

                // Reached when the external service is not connected or returned anything other
                // than Success.
                var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                    .Employees
                    .Actions
                    .ClockIn(employeeId, clockInModel);

                if (response.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.Successfull"], Severity.Success);
                    ButtonProcessDict[employeeId] = false;
                }
                else
                {
                    // The failure body is parsed as JSON and its Message is shown to the user.
                    var errContent = await response.HttpResponseMessage.Content.ReadAsStringAsync();
                    var errMsg = errContent.FromJson<dynamic>();
                    Snackbar.Add($"{errMsg?.Message}", Severity.Error);
                    ButtonProcessDict[employeeId] = false;
                }
                // Reloads vehicles and employees after both outcomes.
                await RefreshAsync();
                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                ButtonProcessDict[employeeId] = false;
                await InvokeAsync(StateHasChanged);
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Clock-out counterpart of ClockInCall. Returns true on external success or Web API
        /// success, and false on failure or exception.
        /// </summary>
        async Task<bool> ClockOutCall(Guid employeeId,  ClockOutViewModel clockOutModel, string employeeNumber)
        {
            try
            {
                // Same rule as ClockInCall: a Success result from the scheduling service skips
                // the Web API clock-out, the flag reset and the refresh.
                if (PrinoraSettings.IsConnected)
                {
                    // Sends null as the start time and the current UTC time as the end time.
                    var prinoraResponse = await PrinoraClientService.ClockInAndOutAsync(OrganisationId, StoreId, employeeNumber, null, DateTime.UtcNow,Snackbar);

                    if (prinoraResponse.ResultType == PrinoraResponseResultTypes.Success)
                    {
                        return true;
                    }
                }

                var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                    .Employees
                    .Actions
                    .ClockOut(employeeId, clockOutModel);

                if (response.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.Successfull"], Severity.Success);
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.ClockOutFailed"], Severity.Error);
                }
                // The flag is cleared and the list reloaded after both outcomes, before the result
                // is returned.
                ButtonProcessDict[employeeId] = false;
                await StateHasChangedAsync();
                await RefreshAsync();
                return response.Success;
            }
            catch(Exception ex)
            {
                ButtonProcessDict[employeeId] = false;
                await StateHasChangedAsync();
                ErrorHandler.ProcessError(ex);
                return false;
            }
        }

        /// <summary>
        /// Loads the store's employees and keeps only those that are on shift and active. Courier
        /// assignment and unassignment rely on that list.
        /// </summary>
        public async Task GetEmployeeAsync()
        {
            try
            {
                var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                .Stores
                .StoreEmployees
                .GetAsync(StoreId);

                if (response.Success)
                {
                    Employees = response.Content.Where(x => x.IsOnShift() && x.IsActive).ToList();
                    IsLoading = false;
                }
                // Re-renders even when the request failed, so the flags set earlier show up.
                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Ends the shift of the courier currently on this vehicle after a Yes/No prompt. The
        /// courier is found in Employees.
        /// </summary>
        public async Task VehicleUnAssignedCourierAsync(Domain.Models.Resources.Vehicle vehicle)
        {
            try
            {
                // Employees holds only active couriers on shift, so this finds the one whose open
                // shift is on this vehicle.
                var employee = Employees.FirstOrDefault(x => x.IsOnShift() && x.Shifts.Any(s => !s.ShiftEnd.HasValue && s.VehicleId == vehicle.Id));

                var options2 = new DialogOptions { CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };

                var parameters2 = new DialogParameters
                {
                    { "Message",L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.Question.EndToShift"].Value },
                };

                var dialog2 = DialogService.Show<YesNoPrompt>(L["DalleRio.MainLayout.Employee.Action.ConfirmButton"]
                        , parameters2, options2);

                // Both answers end the current shift. No (Canceled) starts a new shift right away
                // with no vehicle once the old one is closed, so the courier stays clocked in. Yes
                // leaves the courier clocked out.
                if ((await dialog2.Result).Canceled)
                {
                    // ClockIn runs only after a confirmed clock-out, so an open shift is never
                    // duplicated.
                    if (await ClockOut(employee))
                    {
                        await ClockIn(employee, null);
                    }
                    await RefreshAsync();
                    return;
                }
                // The result is ignored here because no clock-in follows.
                await ClockOut(employee);
                await RefreshAsync();
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }
    }
}
