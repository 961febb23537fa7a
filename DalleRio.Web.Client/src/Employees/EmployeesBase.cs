/*
 * Backs a Blazor page that lists a store's employees and lets staff clock them in or out, activate
 * or deactivate them, and open wallet, shift, detail and create dialogs. RefreshAsync drives most
 * of it: it reads the current store id into StoreId, loads the employee list into _employees, and
 * runs on first render, when a store-selected event arrives and after each action. The page shows
 * FilteredEmployees, which is rebuilt on every read from _employees, the search term, the selected
 * roles and the active toggle. Clock actions go from ClockEvent to ClockIn or ClockOut and end in
 * ClockInCall or ClockOutCall. Most actions read StoreId.Value, so a refresh must have found a
 * store first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Events;
using DalleRio.Web.Components.Store.Vehicle;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;
using MudBlazor;
using DalleRio.Web.Components.Services.LindService;
using DalleRio.Web.Domain.Settings.Store;

namespace DalleRio.Web.Client.Pages.Employees;

public class EmployeesBase : WebPageComponentBase
{
    /// <summary>
    /// Dispose passes this id to EventService.RemoveEventHandler.
    /// </summary>
    private readonly Guid _eventHandlerId = Guid.NewGuid();
    /// <summary>
    /// Replaced as a whole by each successful RefreshAsync. Until then it is empty, so the wallet
    /// and shift dialogs return without opening.
    /// </summary>
    private IEnumerable<StoreEmployeeListViewModel> _employees = new List<StoreEmployeeListViewModel>();

    [Inject]
    public IStoreSettingsCollection StoreSettingsCollection { get; set; }

    public string SearchTerm { get; set; } = "";

    /// <summary>
    /// Active toggle. When true, only active employees are listed; when false, only inactive ones.
    /// There is no state that shows both.
    /// </summary>
    public bool IsCheckedActiveButton { get; set; } = true;

    [Inject]
    protected IL1ndaClientService PrinoraClientService { get; set; }

    public Guid? StoreId { get; private set; }

    public bool IsShowFilter { get; set; }

    /// <summary>
    /// Stays true from the start of a ClockEvent until its finally block runs.
    /// </summary>
    public bool ClockEventInProgress { get; set; }

    /// <summary>
    /// Filter receives SearchTerm and a predicate that matches a case-insensitive substring, in the
    /// current culture, of the first name or of a non-null surname. The result must then have a
    /// primary role in SelectedEmployeeTypes and an IsActive value equal to the toggle. Example:
    /// "an" matches "Anna" and "Jansen". A new list is built on every read. While
    /// SelectedEmployeeTypes is still its initial empty set, no employee passes.
    /// </summary>
    public IEnumerable<StoreEmployeeListViewModel> FilteredEmployees =>
        _employees
        .Filter(SearchTerm, (i, q) =>
            i.FirstName.Contains(q, StringComparison.CurrentCultureIgnoreCase) ||
            (i.SurName != null && i.SurName.Contains(q, StringComparison.CurrentCultureIgnoreCase)))
        .Where(x => SelectedEmployeeTypes.Contains(x.PrimairyRole))
        .Where(x => x.IsActive == IsCheckedActiveButton)
        .ToList();

    /// <summary>
    /// Empty until the first render assigns all of EmployeeTypes.
    /// </summary>
    private IEnumerable<ApplicationRoleTypes> _selectedEmployeeTypes = new HashSet<ApplicationRoleTypes>();
    /// <summary>
    /// These six roles are the full role filter. CanReset compares the selected count against this
    /// list.
    /// </summary>
    public readonly List<ApplicationRoleTypes> EmployeeTypes = new()
    {
        ApplicationRoleTypes.Cashier,
        ApplicationRoleTypes.SalesClerk,
        ApplicationRoleTypes.Driver,
        ApplicationRoleTypes.Installer,
        ApplicationRoleTypes.StockManager,
        ApplicationRoleTypes.StoreManager,
    };

    /// <summary>
    /// Assigning a new set also starts RefreshAsync, so changing the role filter reloads the list
    /// from the server.
    /// </summary>
    protected IEnumerable<ApplicationRoleTypes> SelectedEmployeeTypes
    {
        get => _selectedEmployeeTypes;
        set
        {
            _selectedEmployeeTypes = value;
            RefreshAsync();
        }
    }

    /// <summary>
    /// True whenever the view differs from the default. Example: showing inactive employees, or 5
    /// of the 6 roles selected, makes it true. Default is active employees with all 6 roles.
    /// </summary>
    public bool CanReset =>
        !IsCheckedActiveButton || SelectedEmployeeTypes.Count() < EmployeeTypes.Count();

    /// <summary>
    /// Sort key for the name column. A null surname gives "First " with a trailing space, which
    /// still sorts by the first name.
    /// </summary>
    public Func<StoreEmployeeListViewModel, object> _sortByName => x => x.FirstName + " " + x.SurName;

    /// <summary>
    /// Sort key for the role column. It sorts by the enum member's name, so the order is
    /// alphabetical rather than by numeric value.
    /// </summary>
    public Func<StoreEmployeeListViewModel, object> _sortByRole => x => Enum.GetName(typeof(ApplicationRoleTypes), x.PrimairyRole);

    /// <summary>
    /// Only the first render selects all roles. The assignment itself starts one refresh, and the
    /// awaited call runs another before the method returns.
    /// </summary>
    protected async override Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            SelectedEmployeeTypes = EmployeeTypes.ToList();
            await RefreshAsync();
        }
    }

    protected override void OnInitialized()
    {
        // Reloads the list whenever another store is selected, because RefreshAsync reads the
        // store id again each time.
        AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async e =>
        {
            await RefreshAsync();
        });
    }

    public async Task ClockEvent(StoreEmployeeListViewModel employee)
    {
        // Principals with the IsDalleRioEmployee claim cannot clock anyone in or out. This returns
        // before the progress flag is set or any refresh happens.
        if (CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee))
        {
            return;
        }

        // The finally block clears the progress flag and reloads the list even when ClockIn or
        // ClockOut throws.
        try
        {
            ClockEventInProgress = true;

            // The current shift state decides the direction. An employee on shift is clocked out;
            // otherwise they are clocked in.
            if (employee.IsOnShift())
            {
                await ClockOut(employee);
            }
            else
            {
                await ClockIn(employee);
            }
        }
        finally
        {
            ClockEventInProgress = false;
            await RefreshAsync();
        }
    }

    private async Task ClockIn(StoreEmployeeListViewModel employee)
    {
        // The id is the identity user of the person operating the page, not the employee being
        // clocked. An empty id means it could not be found, and nothing is sent.
        var loggedEmployeeId = await GetloggedInEmployeeId();
        if (loggedEmployeeId.IsNull() || loggedEmployeeId == Guid.Empty)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employees.RegisteredToUserCouldntFound"], Severity.Error);
            return;
        }

        ClockInViewModel clockInModel;
        // The vehicle prompt applies only when vehicle management is on and the mode equals one of
        // the two AssignmentMode names other than None, compared as strings.
        if (StoreSettingsCollection.VehicleManagementSettings.IsVehicleManagementEnable &&
                (StoreSettingsCollection.VehicleManagementSettings.DefaultAssigmentMode.Equals(Domain.Enums.AssignmentMode.Strict.ToString())
             || StoreSettingsCollection.VehicleManagementSettings.DefaultAssigmentMode.Equals(Domain.Enums.AssignmentMode.Warn.ToString())))
        {
            // The vehicle dialog is shown only when the employee's type or primary role is Driver.
            if (employee.EmployeeType == ApplicationRoleTypes.Driver ||
                employee.PrimairyRole == ApplicationRoleTypes.Driver)
            {
                IDialogReference dialog;
                // The dialog cannot be closed by Escape, a backdrop click or a close button. The
                // user must confirm or cancel inside it.
                var options = new DialogOptions { CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
                var parameters = new DialogParameters
                    {
                        { "EmployeeFullName",  employee.FirstName + " " + employee.SurName },
                        { "StoreId", StoreId.Value },
                        { "OrganisationId", OrganisationId }
                    };
                dialog = DialogService.Show<SelectedVehicle>(string.Empty, parameters, options);
                var dialogResuilt = await dialog.Result;
                // A confirmed dialog gives a Vehicle whose id goes on the clock-in. A cancel still
                // clocks the driver in, only without a vehicle.
                if (!dialogResuilt.Canceled)
                {
                    // The chosen vehicle is also kept in _selectedVehicle.
                    _selectedVehicle = (Domain.Models.Resources.Vehicle)dialogResuilt.Data;
                    clockInModel = new ClockInViewModel
                    {
                        StoreId = StoreId.Value,
                        IsNewShiftNumber = true,
                        LoggedInEmployeeId = loggedEmployeeId,
                        VehicleId = _selectedVehicle.Id
                    };
                }
                else
                {
                    clockInModel = new ClockInViewModel { StoreId = StoreId.Value };
                    clockInModel.LoggedInEmployeeId = loggedEmployeeId;
                    clockInModel.IsNewShiftNumber = true;
                }
            }
            else
            {
                clockInModel = new ClockInViewModel { StoreId = StoreId.Value };
                clockInModel.LoggedInEmployeeId = loggedEmployeeId;
                clockInModel.IsNewShiftNumber = true;
            }
        }
        else
        {
            // Every branch sets IsNewShiftNumber to true; only the VehicleId differs.
            clockInModel = new ClockInViewModel { StoreId = StoreId.Value };
            clockInModel.LoggedInEmployeeId = loggedEmployeeId;
            clockInModel.IsNewShiftNumber = true;
        }
        await ClockInCall(employee.Id, clockInModel, employee.EmployeeNumber);
    }

    private async Task ClockOut(StoreEmployeeListViewModel employee)
    {
        try
        {
            // StoreId.Value is read before the logged-in check, so a null StoreId throws here. The
            // catch below then hands it to ErrorHandler.
            ClockOutViewModel clockOutModel = new()
            {
                StoreId = StoreId.Value
            };

            var loggedInEmployeeId = await GetloggedInEmployeeId();

            if (loggedInEmployeeId.IsNull() || loggedInEmployeeId == Guid.Empty)
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employees.RegisteredToUserCouldntFound"], Severity.Error);
                return;
            }
            clockOutModel.LoggedInEmployeeId = loggedInEmployeeId;
            var balance = employee.GetOpenBalance();
            // Example: an open balance of 12.50 shows a yes/no prompt with the amount formatted in
            // the store culture. Answering no leaves the employee on shift with nothing sent. A
            // balance of zero or below skips the prompt and clocks out directly.
            if (balance > 0)
            {
                var dialogOptions = new DialogOptions { CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
                var parameters = new DialogParameters { { nameof(YesNoPrompt.Message), string.Format(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.Question"], balance.Currency(StoreCultureInfo)) } };
                var dialog = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.EmployeeWallet"], parameters, dialogOptions).Result;
                if (!dialog.Canceled)
                {
                    // The whole balance is cashed out against the current shift. It is written
                    // before clocking out; if this call fails or throws, the clock-out is skipped.
                    var walletLedger = new WalletLedger
                    {
                        EmployeeId = employee.Id,
                        StoreId = StoreId.Value,
                        Amount = balance,
                        ShiftId = employee.CurrentShift.Id,
                        TransactionType = TransactionTypes.Withdraw,
                        ExtraInfo = "Withdraw"
                    };
                    var ledgerResponse = await WebApiClient.Employees.WalletLedger.CreateAsync(StoreId.Value, employee.Id, walletLedger);

                    if (ledgerResponse.Success == false)
                    {
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.ClockOutFailed"], Severity.Error);
                        return;
                    }

                    await ClockOutCall(employee.Id, clockOutModel, employee.EmployeeNumber);
                }
            }
            else
            {
                await ClockOutCall(employee.Id, clockOutModel, employee.EmployeeNumber);
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// When PrinoraSettings.IsConnected is true, ClockInAndOutAsync is called first with
    /// DateTime.UtcNow as the start and null as the end. An Error result stops here, before the web
    /// API call and without a refresh.
    /// </summary>
    private async Task ClockInCall(Guid employeeId, ClockInViewModel clockInModel, string employeeNumber)
    {
        try
        {
            if (StoreSettingsCollection.PrinoraSettings.IsConnected)
            {
                var prinoraResult = await PrinoraClientService.ClockInAndOutAsync(OrganisationId, StoreId.Value, employeeNumber, DateTime.UtcNow, null, Snackbar);
                if (prinoraResult.ResultType == Domain.Enums.Prinora.PrinoraResponseResultTypes.Error)
                {
                    return;
                }
            }
            var clockInResponse = await WebApiClient.Employees.Actions.ClockIn(employeeId, clockInModel);
            if (clockInResponse.Success)
            {
                Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.IsSuccessful"], Severity.Success);
            }
            else
            {
                // On failure, the response body is parsed as JSON and its Message property is
                // shown. The null-conditional access leaves the snackbar text empty if the body
                // has no such property.
                var result = await clockInResponse.HttpResponseMessage.Content.ReadAsStringAsync();
                var message = result.FromJson<dynamic>();
                Snackbar.Add($"{message?.Message}", Severity.Error);
            }
            // The list is reloaded after both success and failure, then the page is re-rendered.
            await RefreshAsync();
            await StateHasChangedAsync();
        }
        catch (Exception ex)
        {
            await InvokeAsync(StateHasChanged);
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// Mirrors ClockInCall, but passes null as the start and DateTime.UtcNow as the end to
    /// ClockInAndOutAsync. On failure it shows a fixed localized message instead of the response
    /// body.
    /// </summary>
    private async Task ClockOutCall(Guid employeeId, ClockOutViewModel clockOutModel, string employeeNumber)
    {
        try
        {
            if (StoreSettingsCollection.PrinoraSettings.IsConnected)
            {
                var prinoraResult = await PrinoraClientService.ClockInAndOutAsync(OrganisationId, StoreId.Value, employeeNumber, null, DateTime.UtcNow, Snackbar);
                if (prinoraResult.ResultType == Domain.Enums.Prinora.PrinoraResponseResultTypes.Error)
                {
                    return;
                }
            }
            var response = await WebApiClient.Employees.Actions.ClockOut(employeeId, clockOutModel);

            if (response.Success)
            {
                Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.IsSuccessful"], Severity.Success);
            }
            else
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.ClockOutFailed"], Severity.Error);
            }

            await StateHasChangedAsync();
            await RefreshAsync();
        }
        catch (Exception ex)
        {
            await StateHasChangedAsync();
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// Loads the employees of the current store. IsLoading is set back to false only after a
    /// successful load, so it stays true when no store is selected or the request fails. The
    /// breadcrumbs, the terminating flag and the re-render are updated in every case that does not
    /// throw.
    /// </summary>
    public async Task RefreshAsync()
    {
        try
        {
            IsLoading = true;
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();

            if (StoreId != null)
            {
                var response = await WebApiClient.Stores.StoreEmployees.GetAsync(StoreId.Value);

                if (response.Success)
                {
                    // The server's list replaces the old one entirely. Local changes such as
                    // Activate's IsActive update are overwritten here.
                    _employees = response.Content;
                    IsLoading = false;
                }
            }
            await SetBreadcrumbsAsync(new BreadcrumbItem(L["DalleRio.Web.Client.Pages.Employees.BreadCrumb"], href: null, disabled: true, icon: null));
            // Stores the base class's check for whether the store is being terminated.
            IsStoreOnTerminating = await base.IsStoreOnTerminating();
            await StateHasChangedAsync();
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    protected bool IsStoreOnTerminating { get; set; }

    /// <summary>
    /// Shows when the open shift began, taken as the first shift with no end. It returns "None" if
    /// there is none. Example: a shift begun today shows only the time, while one begun yesterday
    /// at 22:00 shows date and time. The day test compares ShiftStart.Date with the UTC date, and
    /// formatting uses the store culture and time zone.
    /// </summary>
    public string GetDateInfoEmployee(StoreEmployeeListViewModel employee)
    {
        var shift = employee.Shifts.FirstOrDefault(x => x.ShiftEnd.IsNull());

        if (shift is null)
        {
            return "None";
        }

        return shift.ShiftStart.Date == DateTime.UtcNow.Date
            ? $@"{shift.ShiftStart.ShortTime(StoreCultureInfo, StoreTimeZone)}".ToString()
            : $@"{shift.ShiftStart.ShortDate(StoreCultureInfo, StoreTimeZone)} {shift.ShiftStart.ShortTime(StoreCultureInfo, StoreTimeZone)}";
    }

    /// <summary>
    /// Flips the active toggle and re-renders. Because FilteredEmployees is recomputed, this alone
    /// swaps the list between active and inactive employees.
    /// </summary>
    public async Task OnStatusOnChange()
    {
        IsCheckedActiveButton = !IsCheckedActiveButton;
        await StateHasChangedAsync();
    }

    /// <summary>
    /// Treats the int as ARGB and returns an HTML colour without the alpha part. Example: -16776961
    /// (0xFF0000FF) gives "#0000FF".
    /// </summary>
    public string GetColor(int employeeColor) =>
        System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(employeeColor));

    /// <summary>
    /// Unlike FilteredEmployees, this matches only at the start of the first name or surname,
    /// ignores case in the invariant culture, and treats null names as empty. Example: "jo" matches
    /// "Johan" but not "Marjo". A blank term lets every row through.
    /// </summary>
    protected Func<StoreEmployeeListViewModel, bool> QuickFilter => x =>
    {
        if (string.IsNullOrWhiteSpace(SearchTerm))
        {
            return true;
        }

        if ((x.FirstName ?? "").StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase))
        {
            return true;
        }

        if ((x.SurName ?? "").StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase))
        {
            return true;
        }

        return false;
    };

    /// <summary>
    /// Requires UserId to have a value, since .Value is read directly. Returns the Id of the
    /// identity user found for the current principal, or Guid.Empty if the user id is empty or the
    /// lookup fails. Callers treat Guid.Empty as "not found".
    /// </summary>
    public async Task<Guid> GetloggedInEmployeeId()
    {
        if (CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value != Guid.Empty)
        {
            var user = await IdentityApiClient.Users.GetAsync(CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value);
            if (user.Success)
            {
                return user.Content.Id;
            }
        }
        return Guid.Empty;
    }

    public async Task Activate(StoreEmployeeListViewModel employee)
    {
        try
        {
            var activateResponse = await WebApiClient.Employees.Actions.Activate(employee.Id);

            if (activateResponse.Success)
            {
                Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.IsSuccessful"], Severity.Success);
                // Updates the row right away. The refresh that follows replaces it with the
                // server's list anyway.
                employee.IsActive = true;
            }
            else
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employees.CouldNotActivateTheEmployee"], Severity.Error);
            }

            await RefreshAsync();
            await StateHasChangedAsync();
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public async Task Deactivate(StoreEmployeeListViewModel employee)
    {
        // Returns silently for employees on shift or with an open wallet balance. CalculateTooltip
        // gives the matching reason text for the UI.
        if (employee.HasOpenBalance() || employee.IsOnShift())
        {
            return;
        }

        var dialog = await Confirm(L["DalleRio.Web.Client.Pages.Employees.Employees.DeactivatingEmployeeDialog"], L["DalleRio.Web.Client.Pages.Employees.Employees.DeactivatingEmployeeDialogDesc"]);
        if (dialog.Canceled)
        {
            return;
        }

        try
        {
            //Deactivate the employee
            var deactivateResponse = await WebApiClient.Employees.Actions.Deactivate(employee.Id);

            if (deactivateResponse.Success)
            {
                //Check if the employee has user and delete it 
                var userResponse = await IdentityApiClient.Users.GetAsync(employee.Id);

                if (userResponse.Success)
                {
                    var response = await IdentityApiClient.Users.DeleteAsync(employee.Id);
                }

                Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.IsSuccessful"], Severity.Success);
                employee.IsActive = false;
            }
            else
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employees.CouldNotDeactivateEmployee"], Severity.Error);
            }

            await RefreshAsync();
            await StateHasChangedAsync();
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// The shift check comes first, so an employee who is on shift and also has a balance gets the
    /// clock-out message.
    /// </summary>
    public static string CalculateTooltip(bool isInShift, bool hasOpenBalance)
    {
        if (isInShift)
        {
            return "You must clock-out the employee first.";
        }
        if (hasOpenBalance)
        {
            return "The employee's wallet has open balance.";
        }
        return "Deactivate this employee";
    }

    public async Task ShowWalletModal(Guid id)
    {
        try
        {
            // Opens nothing until a refresh has loaded at least one employee.
            if (!_employees.Any())
            {
                return;
            }
            var dialogOptions = new DialogOptions { DisableBackdropClick = true, CloseButton = true, CloseOnEscapeKey = true, FullWidth = true };
            // The wallet dialog receives the list exactly as currently filtered, together with the
            // active toggle and the page's error handler.
            var parameters = new DialogParameters
                {
                    { "Id", id },
                    { "FilteredEmployees", FilteredEmployees },
                    { "IsActive", IsCheckedActiveButton },
                    { "ErrHandler", ErrorHandler}
                };
            var dialog = await DialogService.Show<Wallet.Wallet>("", parameters, dialogOptions).Result;
            if (!dialog.Canceled)
            {
                // The list is reloaded only when the dialog closes without being canceled.
                await RefreshAsync();
                await StateHasChangedAsync();
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public async Task ShowShiftManagementModal(Guid id)
    {
        try
        {
            if (!_employees.Any())
            {
                return;
            }
            var dialogOptions = new DialogOptions { DisableBackdropClick = true, CloseButton = true, CloseOnEscapeKey = true, FullWidth = true, MaxWidth = MaxWidth.ExtraExtraLarge, NoHeader = false };
            // The shift dialog receives every active employee, whatever the search and role
            // filters are.
            var parameters = new DialogParameters
                {
                    { "EmployeeId", id },
                    { "Employees", _employees.Where(x => x.IsActive).ToList() }
                };
            var dialog = await DialogService.Show<Shifts.Shifts>(L["DalleRio.Web.Client.Pages.Employees.ShowShiftManagementModal.ShiftManagement"], parameters, dialogOptions).Result;
            if (!dialog.Canceled)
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

    public async Task AddEmployee()
    {
        try
        {
            var dialogOptions = new DialogOptions { NoHeader = false, FullWidth = true, CloseButton = true, CloseOnEscapeKey = false, DisableBackdropClick = true, MaxWidth = MaxWidth.ExtraLarge };
            var parameters = new DialogParameters
                {
                    { "OrderId", Guid.NewGuid() },
                     { "ErrHandler", ErrorHandler}
                };
            var dialog = await DialogService.Show<InsertEmployee>(L["DalleRio.Web.Client.Pages.Employees.CreateNewEmployee"], parameters, dialogOptions).Result;
            if (!dialog.Canceled)
            {
                await RefreshAsync();
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public async Task ViewsEmployee(StoreEmployeeListViewModel employee)
    {
        try
        {
            var dialogOptions = new DialogOptions { NoHeader = false, FullWidth = true, CloseButton = true, CloseOnEscapeKey = false, DisableBackdropClick = true, MaxWidth = MaxWidth.ExtraLarge };
            // The detail dialog receives a snapshot of the filtered list taken when it opens.
            var parameters = new DialogParameters
                {
                    { "EmployeeId", employee.Id },
                    { "Employees", FilteredEmployees.ToList() },
                    { "ErrHandler", ErrorHandler}
                };
            var dialog = await DialogService.Show<Employee>(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesConfirmDialog.EmployeeDetails"], parameters, dialogOptions).Result;
            if (!dialog.Canceled)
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
    /// Shows a yes/no prompt that Escape and backdrop clicks cannot close, and returns its result.
    /// A Canceled result means the user declined.
    /// </summary>
    private async Task<DialogResult> Confirm(string caption, string message, bool hideHeader = false, bool disableBackgroundCancel = false, bool hideCloseButton = false)
    {
        var dialogOptions = new DialogOptions
        {
            NoHeader = false,
            CloseButton = true,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true,
            MaxWidth = MaxWidth.Large,
        };
        var parameters = new DialogParameters
        {
            { nameof(YesNoPrompt.Message), message }
        };

        var dialog = DialogService.Show<YesNoPrompt>(caption, parameters, dialogOptions);
        return await dialog.Result;
    }

    /// <summary>
    /// Editing is allowed when the principal passes AuthorizationControl for the employee mutation
    /// claim.
    /// </summary>
    public bool IsEnabledEmployeeEdit()
    {
        return AuthorizationControl(ApplicationClaims.Finance.Employee.Mutation);
    }

    /// <summary>
    /// Wallet actions need the separate wallet mutation claim.
    /// </summary>
    public bool IsEnabledEmployeeWallet()
    {
        return AuthorizationControl(ApplicationClaims.Finance.Employee.MutationWallet);
    }

    /// <summary>
    /// Only flips the flag that shows or hides the filter panel.
    /// </summary>
    public void ShowFilterStatus()
    {
        IsShowFilter = !IsShowFilter;
    }

    /// <summary>
    /// Holds the vehicle chosen in the most recent confirmed vehicle dialog of ClockIn.
    /// </summary>
    private Domain.Models.Resources.Vehicle _selectedVehicle { get; set; }

    /// <summary>
    /// Removes the handler registered under _eventHandlerId before the base class is disposed.
    /// </summary>
    public override void Dispose()
    {
        EventService.RemoveEventHandler(_eventHandlerId);

        GC.SuppressFinalize(this);
        base.Dispose();
    }
}
