/*
 * Lists the store's shifts that have no day closure yet, lets the user correct a shift's start and
 * end times inline, and opens an employee's details. On initialization it loads the shifts first
 * and then the store's employees, and each load hands any exception to ErrorHandler. Pressing
 * Enter on a row re-reads that shift from the API, copies the row's start and end onto it and
 * saves it. A successful save, or an employee dialog that is not cancelled, reloads both lists
 * through RefreshAsync.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using Severity = MudBlazor.Severity;
using DalleRio.Web.Client.Pages.Order.CommonService;

namespace DalleRio.Web.Client.Pages.DayClosure;

public class ClockOutAllEmployeesConfirmDialogBase : WebPageComponentBase
{
    [Inject]
    protected IOrderCommonService OrderCommonService { get; set; } = default!;

    [Inject]
    public IStoreOrderSettings StoreOrderSettings { get; set; } = default!;

    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = default!;

    [Parameter]
    public Guid StoreId { get; set; }

    [Parameter] public TimeZoneInfo StoreTimeZoneInfo { get; set; } = TimeZoneInfo.Local;

    /// <summary>
    /// Replaced as a whole on each successful load. If a load fails, the previous rows stay as they
    /// were.
    /// </summary>
    protected List<WorkedHoursDataViewModel> StoreEmployeesShifts = new List<WorkedHoursDataViewModel>();
    private IEnumerable<StoreEmployeeListViewModel> _employees = new List<StoreEmployeeListViewModel>();

    /// <summary>
    /// Groups the table rows by EmployeeId, so each employee's shifts form one expandable group
    /// that starts collapsed.
    /// </summary>
    protected readonly TableGroupDefinition<WorkedHoursDataViewModel> GroupDefinition = new TableGroupDefinition<WorkedHoursDataViewModel>()
    {
        GroupName = "Group",
        Indentation = false,
        Expandable = true,
        IsInitiallyExpanded = false,
        Selector = (e) => e.EmployeeId
    };

    protected override async Task OnInitializedAsync()
    {
        await GetEmployeesShifts();
        await GetAllEmployees();
    }

    protected void Close()
    {
        MudDialog.Close();
    }

    protected async Task KeyPressHandler(KeyboardEventArgs args, WorkedHoursDataViewModel context)
    {
        if (args.Key != "Enter") return;
        
        // The shift is read again for the row's employee and filtered to the row's ShiftId. The
        // save therefore sends the server's current shift with only its start and end replaced
        // from the row.
        var shiftModel = (await WebApiClient.Employees.Shift.GetShiftsById(context.EmployeeId, q => q.Where(x => x.Id == context.ShiftId))).Content.FirstOrDefault();

        // Start must be strictly before end, so equal values are rejected too. The check reads
        // StartTime and EndTime, the values written below.
        if (DateTime.Compare(context.StartTime, context.EndTime) >= 0)
        {
            Snackbar.Add(L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployees.EndDateGreaterThanStartDate"], Severity.Error);
            return;
        }

        shiftModel.ShiftEnd = context.EndTime;
        shiftModel.ShiftStart = context.StartTime;
        var inputShift = new List<Shift>() { shiftModel };
        var result = await WebApiClient.Employees.Shift.UpdateShift(context.EmployeeId, inputShift);

        if (result.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesConfirmDialog.Successful"], Severity.Success);
            // The reload replaces the row objects, so edits typed into other rows and not yet
            // saved are discarded.
            await RefreshAsync();
        }
        else
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesConfirmDialog.ShiftUpdateFailed"],
                    Severity.Error);
        }
    }

    private async Task RefreshAsync()
    {
        await GetEmployeesShifts();
        await GetAllEmployees();
        await StateHasChangedAsync();
    }

    private async Task GetEmployeesShifts()
    {
        try
        {
            // Only this store's shifts that are not yet attached to a day closure are loaded.
            var response = await WebApiClient.Employees.Shift.GetStoreEmployeesShifts(q =>
                q.Where(x => x.StoreId == StoreId && x.DayClosureId == null));

            if (response.Success)
            {
                StoreEmployeesShifts = response.Content.ToList();
                // Each row is given the store culture and StoreTimeZoneInfo for display.
                // StoreTimeZoneInfo falls back to the local time zone when the caller does not
                // pass one.
                StoreEmployeesShifts.ForEach(x => x.SetCultureInfo(StoreCultureInfo, StoreTimeZoneInfo));
            }

            await StateHasChangedAsync();
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    private async Task GetAllEmployees()
    {
        try
        {
            // IsLoading is cleared only when the request succeeds. If the StoreId check or the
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

    protected async Task ViewsEmployee(Guid employeeId)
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
                {"EmployeeId", employeeId},
                {"Employees", _employees.ToList()},
                {"ErrHandler", ErrorHandler}
            };

            var dialog = DialogService.Show<Employees.Employee>(L["DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesConfirmDialog.EmployeeDetails"], parameters, options);

            var result = await dialog.Result;

            // Any close other than a cancel reloads both shifts and employees before the table is
            // redrawn.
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
}
