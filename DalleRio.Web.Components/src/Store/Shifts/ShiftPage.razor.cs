/*
 * Dialog logic for viewing and editing one employee's shifts week by week, shown in the store's
 * culture and time zone. Picking a week or an employee calls FilterShifts, which loads that week's
 * shifts from the web API, keeps the raw records in _unchangedShifts and builds display rows in
 * _shifts. Each row edit the grid commits goes through ItemHasBeenCommitted, which checks it
 * against its raw record, writes a change remark and queues a UTC Shift in _updatedShifts.
 * OnSaveOrEdit switches between read-only and edit mode, and when leaving edit mode it sends the
 * queued shifts in one UpdateShift call. ExportPdfAsync downloads a report for the same week
 * window.
 */
using System.Globalization;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Common;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;
using System.IO;
using System.Threading.Tasks;
using DalleRio.Web.Components.Store.Shifts.Model;

namespace DalleRio.Web.Components.Store.Shifts
{
    public class ShiftPageBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
    {
        [Parameter]
        public CultureInfo StoreCultureInfo { get; set; } = CultureInfo.CurrentCulture;

        [Parameter]
        public TimeZoneInfo StoreTimeZoneInfo { get; set; } = TimeZoneInfo.Local;

        [Parameter]
        public IEnumerable<StoreEmployeeListViewModel> Employees { get; set; } = new List<StoreEmployeeListViewModel>();

        [Parameter]
        public Guid OrganisationId { get; set; }

        [Parameter]
        public Guid StoreId { get; set; }

        [Parameter]
        public Guid EmployeeId { get; set; }

        [Parameter]
        public bool EmployeeCanChange { get; set; }

        [CascadingParameter]
        protected MudDialogInstance MudDialog { get; set; }

        [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; }

        [Inject] private IJSRuntime JSRuntime { get; set; }

        protected bool SaveOrEditButtonEnabled { get; private set; }

        protected Week SelectedShiftDate;
        protected StoreEmployeeListViewModel SelectedEmployee;
        protected string SearchTerm { get; set; } = "";
        private List<ShiftModel> _shifts = new();

        /// <summary>
        /// Passes the search term and a case-insensitive contains test on the start or end date
        /// text to Filter; a new list is built on every read, so the code above checks Any() on
        /// fresh data after each load.
        /// </summary>
        public List<ShiftModel> FilteredShifts =>
            _shifts
            .Filter(SearchTerm, (i, q) => i.StartDate.ToString(StoreCultureInfo).Contains(q, StringComparison.CurrentCultureIgnoreCase)
                                    || (i.EndDate != null && i.EndDate.ToString(StoreCultureInfo).Contains(q, StringComparison.CurrentCultureIgnoreCase)))
            .ToList();

        protected IEnumerable<Week> Weeks { get; private set; }
        protected string SaveOrEditButtonText { get; set; }
        protected bool IsReadOnly = true;
        private bool _isEditMode = true;
        private List<Shift> _unchangedShifts = new();
        private List<Shift> _updatedShifts = new();

        protected override async Task OnInitializedAsync()
        {
            SaveOrEditButtonText = L["Edit"];

            DateTime dateFinish = DateTime.Today;
            DateTime dateStart = dateFinish.AddMonths(-3);

            // Offers Monday-based weeks from three months before today up to today; the list is
            // reversed, so the week selected by default is the last one GetAllWeeks returns.
            Weeks = Week.GetAllWeeks(dateStart, dateFinish, DayOfWeek.Monday, CalendarWeekRule.FirstFullWeek, GregorianCalendarTypes.Localized).Reverse();
            SelectedShiftDate = Weeks.First();

            // EmployeeId preselects an employee; with no match nothing is loaded and the Edit
            // button stays disabled.
            SelectedEmployee = Employees.FirstOrDefault(x => x.Id == EmployeeId);

            if (SelectedEmployee is not null)
            {
                await FilterShifts();
            }

            if (FilteredShifts.Any())
            {
                SaveOrEditButtonEnabled = true;
            }

            await base.OnInitializedAsync();
        }

        /// <summary>
        /// A looser grid filter than FilteredShifts: a blank term keeps every row, otherwise a row
        /// passes when its start or end date text begins with the term, ignoring case, and null
        /// dates count as empty.
        /// </summary>
        protected Func<ShiftModel, bool> FilterFunc => x =>
        {
            if (string.IsNullOrWhiteSpace(SearchTerm))
            {
                return true;
            }

            if ((x.StartDate ?? "").StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            if ((x.EndDate ?? "").StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            return false;
        };

        /// <summary>
        /// Changing the week reloads only when an employee is chosen; entries already in
        /// _updatedShifts are kept.
        /// </summary>
        protected async Task SetSelectedShiftDate(Week week)
        {
            SelectedShiftDate = week;
            if (SelectedEmployee is null)
            {
                return;
            }

            await FilterShifts();

            if (FilteredShifts.Any())
            {
                SaveOrEditButtonText = L["Edit"];
                SaveOrEditButtonEnabled = true;
            }
        }

        /// <summary>
        /// Switching employee returns to the Edit state and drops queued edits, because they belong
        /// to the previous employee.
        /// </summary>
        protected async Task SetSelectedEmployee(StoreEmployeeListViewModel employee)
        {
            _isEditMode = true;
            SelectedEmployee = employee;
            await FilterShifts();

            if (FilteredShifts.Any())
            {
                SaveOrEditButtonText = L["Edit"];
                SaveOrEditButtonEnabled = true;
            }

            _updatedShifts.Clear();
        }

        private async Task FilterShifts()
        {
            // Without a week nothing is fetched and the earlier rows stay as they are.
            if (SelectedShiftDate is null)
            {
                return;
            }

            DateTime startDate = SelectedShiftDate.Start;
            DateTime endDate = SelectedShiftDate.End;

            // The upper bound on ShiftStart is the week's End plus one day; ExportPdfAsync asks
            // for the same window.
            var response = await (await WebApiClientProvider
                .GetWebApiClientAsync(OrganisationId))
                .Employees
                .Shift
                .GetShiftsById(SelectedEmployee.Id, q => q.Where(x => x.ShiftStart >= startDate && x.ShiftStart <= endDate.AddDays(1)));

            // The raw records are kept so ItemHasBeenCommitted can compare edits with them and
            // restore rows from them.
            _unchangedShifts = response.Content.ToList();

            // Rows are newest first, with dates and times shown in the store's culture and zone; a
            // missing end gives a null EndDate and an empty EndTime, and Hour measures an open
            // shift up to now, e.g. 08:00 to 12:20 gives "4.33".
            _shifts = response.Content
                .OrderByDescending(x => x.ShiftStart)
                .Select(x => new ShiftModel
                {
                    ShiftId = x.Id,
                    StartDate = x.ShiftStart.ShortDate(StoreCultureInfo, StoreTimeZoneInfo),
                    StartTime = x.ShiftStart.ShortTime(StoreCultureInfo, StoreTimeZoneInfo),
                    EndDate = x.ShiftEnd?.ShortDate(StoreCultureInfo, StoreTimeZoneInfo) ?? null,
                    EndTime = x.ShiftEnd.HasValue ? x.ShiftEnd.Value.ShortTime(StoreCultureInfo, StoreTimeZoneInfo) : string.Empty,
                    Remark = x.Remark,
                    Hour = ((x.ShiftEnd ?? DateTime.UtcNow) - x.ShiftStart).TotalHours.ToString("0.##")
                })
                .ToList();
        }

        public void ItemHasBeenCommitted(object item)
        {
            Shift shift = new();
            var updatedShift = item as ShiftModel;

            // Date and time strings are joined and parsed with the store culture, so text that
            // does not parse throws FormatException; the end is null only when both its date and
            // its time are blank.
            DateTime shiftStartDate = Convert.ToDateTime(updatedShift.StartDate + " " + updatedShift.StartTime, StoreCultureInfo);
            DateTime? shiftEndDate = string.IsNullOrWhiteSpace(updatedShift.EndDate) && string.IsNullOrWhiteSpace(updatedShift.EndTime)
                ? null
                : Convert.ToDateTime(updatedShift.EndDate + " " + updatedShift.EndTime, StoreCultureInfo);
            // An open shift yields -1, so it always passes the check below.
            int comparison = shiftEndDate.HasValue ? DateTime.Compare(shiftStartDate, shiftEndDate.Value) : -1;

            // The row must come from the last FilterShifts load; First throws otherwise.
            Shift unchangedShift = _unchangedShifts.First(x => x.Id == updatedShift.ShiftId);

            // A start equal to or after the end is rejected: the row's times are put back from the
            // raw record and nothing is queued.
            if (comparison == 0 || comparison == 1)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Shifts.StartDateCantGreaterThanEndDate"], Severity.Error);
                updatedShift.StartTime = unchangedShift.ShiftStart.ShortTime(StoreCultureInfo, StoreTimeZoneInfo);
                updatedShift.EndTime = unchangedShift.ShiftEnd != null ? unchangedShift.ShiftEnd?.ShortTime(StoreCultureInfo, StoreTimeZoneInfo) : null;
                return;
            }

            // The remark is the employee's names followed by each changed time, e.g. "changed
            // start time from 08:00 to 09:00 and changed end time from 16:00 to 17:00"; only
            // ShortTime strings are compared, so a changed date alone adds no text.
            string remark = SelectedEmployee.FirstName + " " + SelectedEmployee.SurName;

            if (updatedShift.StartTime != unchangedShift.ShiftStart.ShortTime(StoreCultureInfo, StoreTimeZoneInfo))
            {
                remark += " changed start time from " + unchangedShift.ShiftStart.ShortTime(StoreCultureInfo, StoreTimeZoneInfo) + " to " + updatedShift.StartTime;
            }

            if (updatedShift.EndTime != (unchangedShift.ShiftEnd != null ? unchangedShift.ShiftEnd?.ShortTime(StoreCultureInfo, StoreTimeZoneInfo) : null))
            {
                if (updatedShift.StartTime != unchangedShift.ShiftStart.ShortTime(StoreCultureInfo, StoreTimeZoneInfo))
                {
                    remark += " and changed end time from " + (unchangedShift.ShiftEnd != null ? unchangedShift.ShiftEnd?.ShortTime(StoreCultureInfo, StoreTimeZoneInfo) : null) + " to " + updatedShift.EndTime;
                }
                else
                {
                    remark += " changed end time from " + (unchangedShift.ShiftEnd != null ? unchangedShift.ShiftEnd?.ShortTime(StoreCultureInfo, StoreTimeZoneInfo) : null) + " to " + updatedShift.EndTime;
                }
            }

            updatedShift.Remark = remark;

            shift.Id = updatedShift.ShiftId;
            // The parsed store-local values are sent as UTC.
            shift.ShiftStart = TimeZoneInfo.ConvertTimeToUtc(shiftStartDate, StoreTimeZoneInfo);
            shift.ShiftEnd = shiftEndDate.HasValue ? TimeZoneInfo.ConvertTimeToUtc(shiftEndDate.Value, StoreTimeZoneInfo) : null;
            shift.Remark = updatedShift.Remark;

            // Each commit appends, so editing one row twice queues two entries with the same Id.
            _updatedShifts.Add(shift);

            // A successful commit is what turns Save back on after entering edit mode.
            SaveOrEditButtonEnabled = true;
            StateHasChanged();
        }

        /// <summary>
        /// In the Edit state a click unlocks the grid and disables Save until a commit; in the Save
        /// state it sends every queued shift and locks the grid again.
        /// </summary>
        public async Task OnSaveOrEdit()
        {
            if(!_isEditMode)
            {
                await (await WebApiClientProvider
                .GetWebApiClientAsync(OrganisationId))
                .Employees
                .Shift
                .UpdateShift(SelectedEmployee.Id, _updatedShifts);

                SaveOrEditButtonText = L["Edit"];
                SaveOrEditButtonEnabled = true;
                IsReadOnly = true;
                _isEditMode = true;
            }
            else
            {
                _isEditMode = !_isEditMode;
                SaveOrEditButtonText = L["Save"];
                SaveOrEditButtonEnabled = false;
                IsReadOnly = false;
            }
            await InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// Closes the dialog instance that the enclosing dialog cascades in.
        /// </summary>
        protected void Close() => MudDialog.Close();
        public async Task ExportPdfAsync()
        {
            if (SelectedEmployee != null)
            {
                // Asks for the PDF over the same window as FilterShifts, with the bounds passed as
                // tick counts; SelectedShiftDate is set during initialisation.
                var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Employees.Shift
                .GetShiftsByIdPdfReport(SelectedEmployee.Id, SelectedShiftDate.Start.Ticks, SelectedShiftDate.End.AddDays(1).Ticks);
                if (response.Success)
                {
                    // Streams the bytes to the JavaScript function downloadFileFromStream under a
                    // name built from the local date; an unsuccessful response downloads nothing.
                    await JSRuntime.InvokeVoidAsync(
                    "downloadFileFromStream",
                    $"{DateTime.Now:yyyy-MM-dd}-shift-report.pdf", new DotNetStreamReference(stream: new MemoryStream(response.Content)));
                }
            }
        }
    }
}
