/*
 * Handles the day-closure step that ends a store's open shifts. On initialization it loads this
 * store's open shifts that have no day closure, then the store's employees. Shifts can be clocked
 * out one at a time or in bulk through ClockOut and ClockOutCall. A positive wallet balance can
 * first be withdrawn after a yes/no prompt, and PrinoraClientService is called before the API
 * clock-out whenever PrinoraSettings reports a connection. As another route, an end time typed
 * into a row is saved onto the employee's last shift. RefreshAsync re-reads only the open shifts
 * and flags when none remain. The confirm dialog opens only after this one has closed.
 */
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Clients;
using DalleRio.Web.Client.Pages.Employees.Wallet;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums.Prinora;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts;
using DalleRio.Web.Domain.Settings.Prinora;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using Severity = MudBlazor.Severity;
using DalleRio.Web.Components.Services.LindService;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    public class ClockOutAllEmployeesDialogBase : WebPageComponentBase
    {
        #region Dependency Injection

        [Inject]
        protected IL1ndaSettings PrinoraSettings { get; set; } = default!;

        [Inject]
        protected IL1ndaClientService PrinoraClientService { get; set; } = default!;

        #endregion

        #region Parameters

        [CascadingParameter]
        private MudDialogInstance MudDialog { get; set; } = default!;

        [Parameter]
        public Guid StoreId { get; set; }

        #endregion

        #region Local Variables

        /// <summary>
        /// Rows of the table. They are replaced on each successful GetOpenShifts, and ClockOutAll
        /// picks its shifts from them.
        /// </summary>
        protected List<ShiftDataViewModel> OpenShifts = new List<ShiftDataViewModel>();
        private IEnumerable<StoreEmployeeListViewModel> _employees = new List<StoreEmployeeListViewModel>();

        /// <summary>
        /// RefreshAsync sets this to true once a reload returns no open shifts. Nothing here sets
        /// it back to false.
        /// </summary>
        protected bool IsShiftCountZero { get; private set; }

        #endregion

        protected override async Task OnInitializedAsync()
        {
            await GetOpenShifts();
            await GetAllEmployees();
        }

        #region Local Methods

        public async Task ViewsEmployee(Employee employee)
        {
            try
            {
                var options = new DialogOptions
                {
                    NoHeader = false,
                    FullWidth = true,
                    CloseButton = true,
                    CloseOnEscapeKey = false,
                    DisableBackdropClick = true,
                    MaxWidth = MaxWidth.Medium
                };

                var parameters = new DialogParameters
                {
                    {"EmployeeId", employee.Id},
                    {"Employees", _employees.ToList()},
                    {"ErrHandler", ErrorHandler}
                };

                var dialog = DialogService.Show<Employees.Employee>(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesConfirmDialog.EmployeeDetails"], parameters, options);

                var result = await dialog.Result;

                // RefreshAsync here reloads only the open shifts, so _employees keeps the list
                // loaded at initialization.
                if (result.Canceled == false)
                {
                    await RefreshAsync();
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        public async Task ShowWalletModal(Guid id)
        {
            try
            {
                // With no employees loaded, the wallet dialog is not opened at all.
                if (_employees.Any() == false) return;

                var options = new DialogOptions
                {
                    DisableBackdropClick = true,
                    CloseButton = true,
                    CloseOnEscapeKey = true,
                    FullWidth = true
                };

                var parameters = new DialogParameters
                {
                    { "Id",  id },
                    { "FilteredEmployees",  _employees },
                    { "ErrHandler", ErrorHandler }
                };

                var dialog = DialogService.Show<Wallet>(string.Empty, parameters, options);
                
                var result = await dialog.Result;

                if (result.Canceled == false)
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

        public async Task GetAllEmployees()
        {
            try
            {
                // IsLoading is cleared only on a successful response. If the StoreId check or the
                // request fails, it stays true.
                IsLoading = true;

                if (StoreId.IsNotNull())
                {
                    var response = await WebApiClient.Stores.StoreEmployees.GetAsync(StoreId);

                    if (response.Success)
                    {
                        _employees = response.Content;
                        IsLoading = false;
                    }
                }

                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        private async Task GetOpenShifts()
        {
            try
            {
                // Only this store's shifts that have no day closure yet are loaded. If the call
                // fails, the previous rows stay.
                var response = await WebApiClient.Employees.Shift.GetOpenShifts(q =>
                q.Where(x => x.StoreId == StoreId && x.DayClosureId == null));

                if (response.Success)
                {
                    OpenShifts = response.Content.ToList();
                    OpenShifts.ForEach(x => x.SetCultureInfo(StoreCultureInfo, StoreTimeZone));
                }

                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        public async Task ClockOutAll()
        {
            // Only shifts with an open balance of zero or less are clocked out here, so ClockOut
            // never shows its wallet prompt for them. Example: with balances 0, 5 and -2, the
            // first and third rows are clocked out and the row holding 5 stays open. Task.WhenAll
            // enumerates the sequence at once, so all calls start together and run interleaved.
            // Each call that reaches the API refreshes, and one more refresh follows after all
            // have finished.
            await Task.WhenAll(OpenShifts
                .Where(x => x.GetOpenBalance() <= decimal.Zero)
                .Select(x => ClockOut(x.Employee, x.GetOpenBalance(), x.ShiftId)));

            await RefreshAsync();
        }

        public async Task ClockOut(Employee employee, decimal balanceValue, Guid shiftId)
        {
            // A user holding the dallerio employee claim may not clock anyone out. The check runs
            // before any request is sent.
            if (CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee))
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.DalleRioEmployeesCantClockoutUsers"], Severity.Warning);
                return;
            }

            try
            {
                // LoggedInEmployeeId is taken from the signed-in user's UserId, which is read with
                // the null-forgiving operator.
                var clockOutModel = new ClockOutViewModel { StoreId = StoreId };
                clockOutModel.LoggedInEmployeeId = CurrentClaimsPrincipal.ClaimsPrincipal.UserId!.Value;

                var openBalance = balanceValue;

                // Example: a balance of 12.50 shows the question with 12.50 formatted in the
                // store's currency. Answering yes records a 12.50 withdrawal against this shift
                // and then clocks out. Answering no clocks out and leaves the balance unchanged.
                if (openBalance > decimal.Zero)
                {
                    var dialogOptions = new DialogOptions
                    {
                        CloseButton = false,
                        CloseOnEscapeKey = false,
                        DisableBackdropClick = true
                    };

                    var parameters = new DialogParameters
                    {
                        {"Message", string.Format(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.Question"], openBalance.Currency(StoreCultureInfo))}
                    };

                    var dialog = DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.EmployeeWallet"], parameters, dialogOptions);

                    var result = await dialog.Result;

                    if (result.Canceled == false)
                    {
                        var walletLedger = new WalletLedger
                        {
                            EmployeeId = employee.Id,
                            StoreId = StoreId,
                            Amount = openBalance,
                            ShiftId = shiftId,
                            TransactionType = TransactionTypes.Withdraw,
                            ExtraInfo = "Withdraw"
                        };

                        var ledgerResponse = await WebApiClient.Employees.WalletLedger.CreateAsync(StoreId, employee.Id, walletLedger);

                        // If the withdrawal is not recorded, no clock-out is attempted.
                        if (ledgerResponse.Success == false)
                        {
                            Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.ClockOutFailed"], Severity.Error);
                            return;
                        }

                        await ClockOutCall(employee.Id, clockOutModel, employee.EmployeeNumber);
                    }
                    else
                    {
                        await ClockOutCall(employee.Id, clockOutModel, employee.EmployeeNumber);
                    }
                }
                else
                    await ClockOutCall(employee.Id, clockOutModel, employee.EmployeeNumber);

            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        private async Task ClockOutCall(Guid employeeId, ClockOutViewModel clockOutModel, string employeeNumber)
        {
            try
            {
                // When PrinoraSettings reports a connection, PrinoraClientService is called first
                // with the employee number and the current UTC time. An Error result returns here,
                // which skips both the API clock-out and the refresh.
                if (PrinoraSettings.IsConnected)
                {
                    var result = await PrinoraClientService.ClockInAndOutAsync(OrganisationId, StoreId, employeeNumber, null, DateTime.UtcNow, Snackbar);

                    if (result.ResultType == PrinoraResponseResultTypes.Error)
                    {
                        return;
                    }
                }

                var response = await WebApiClient.Employees.Actions.ClockOut(employeeId, clockOutModel);

                if (response.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.ClockOutSuccessful"], Severity.Success);
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.ClockOutFailed"], Severity.Error);
                }

                // The table is refreshed whether the API clock-out succeeded or failed.
                await RefreshAsync();
            }
            catch (Exception ex)
            {
                await StateHasChangedAsync();
                ErrorHandler.ProcessError(ex);
            }
        }

        public async Task KeyPressHandler(KeyboardEventArgs args, ShiftDataViewModel context)
        {
            if (args.Key != "Enter") return;

            // The end time comes from the row where Enter was pressed. If no end time has been
            // entered there, nothing happens.
            var changedShift = context.EndTime.HasValue ? context : null;

            if (changedShift == null) return;

            var openBalance = context.GetOpenBalance();
            // A positive balance leads to the withdrawal prompt before the end time is saved.
            // Answering no here leaves the shift unchanged, whereas ClockOut still clocks out in
            // that case.
            if (openBalance > decimal.Zero)
            {
                var dialogOptions = new DialogOptions
                {
                    CloseButton = false,
                    CloseOnEscapeKey = false,
                    DisableBackdropClick = true
                };

                var parameters = new DialogParameters
                {
                    {"Message", string.Format(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.Question"], openBalance.Currency(StoreCultureInfo))}
                };

                var dialog = DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.EmployeeWallet"], parameters, dialogOptions);

                var result = await dialog.Result;

                if (result.Canceled == false)
                {
                    var walletLedger = new WalletLedger
                    {
                        EmployeeId = context.Employee.Id,
                        StoreId = StoreId, Amount =
                        openBalance,
                        ShiftId = context.ShiftId,
                        TransactionType = TransactionTypes.Withdraw,
                        ExtraInfo = "Withdraw"
                    };
                    // This is the same withdrawal as in ClockOut: the full balance, recorded
                    // against the row's shift. If it fails, the method stops before the shift is
                    // touched.
                    var ledgerResponse = await WebApiClient.Employees.WalletLedger.CreateAsync(StoreId, context.Employee.Id, walletLedger);

                    if (ledgerResponse.Success == false)
                    {
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.ClockOutFailed"], Severity.Error);
                        return;
                    }

                    await ManuallyClockOut(context, changedShift);
                }
            }
            else
            {
                await ManuallyClockOut(context, changedShift);
            }
        }

        private async Task ManuallyClockOut(ShiftDataViewModel context, ShiftDataViewModel changedShift)
        {
            try
            {
                // The shift edited is the one the API returns as the employee's last shift, found
                // by employee id and not by the row's ShiftId.
                var shiftModel = (await WebApiClient.Employees.Shift.GetLastShiftById(changedShift.Employee.Id)).Content;

                // The start must be strictly before the entered end, so a shift started at 09:00
                // with an end of 09:00 is rejected. Only ShiftEnd is changed; the stored start is
                // kept.
                if (shiftModel.ShiftStart >= changedShift.EndTime)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployees.EndDateGreaterThanStartDate"], Severity.Error);
                    return;
                }

                shiftModel.ShiftEnd = changedShift.EndTime;
                var inputShift = new List<Shift>() { shiftModel };
                var result = await WebApiClient.Employees.Shift.UpdateShift(changedShift.Employee.Id, inputShift);

                if (result.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.ClockOutSuccessful"], Severity.Success);
                    await RefreshAsync();
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.ClockOutFailed"], Severity.Error);
                }
            }
            catch (Exception ex)
            {
                await StateHasChangedAsync();
                ErrorHandler.ProcessError(ex);
            }
        }

        private async Task RefreshAsync()
        {
            await GetOpenShifts();

            // A reload that fails keeps the old rows, so it never raises IsShiftCountZero.
            if (OpenShifts.Count == 0)
            {
                IsShiftCountZero = true;
            }

            await StateHasChangedAsync();
        }

        #endregion

        #region Views

        protected void Close()
        {
            MudDialog.Close();
        }

        protected async Task ClockOutAllEmployeesConfirmDialogAsync()
        {
            var options = new DialogOptions
            {
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = false,
                MaxWidth = MaxWidth.Large
            };

            // This dialog is closed before the confirm dialog is shown, so the two never appear at
            // the same time.
            MudDialog.Close();

            // Only StoreId is passed, so the confirm dialog's StoreTimeZoneInfo stays at its
            // default, the local time zone.
            var parameters = new DialogParameters
            {
                {"StoreId", StoreId}
            };

            // ShowAsync returns once the dialog is shown, not when it is closed.
            await DialogService.ShowAsync<ClockOutAllEmployeesConfirmDialog>(L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Title"], parameters, options);

            await StateHasChangedAsync();
        }

        #endregion
    }
}
