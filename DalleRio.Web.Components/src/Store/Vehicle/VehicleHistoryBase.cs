/*
 * Shows one vehicle's history for one week of the current year inside a MudBlazor dialog, with
 * text search. On initialisation it builds the year's weeks newest first, picks the first week and
 * the vehicle matching VehicleId, then loads that vehicle's history. Choosing another vehicle or
 * week reloads the data through FilterVehicleHistory, which fetches records for the organisation
 * and store and turns them into display strings in the store's culture and time zone. SearchTerm
 * drives two searches: FilteredVehicleHistory matches text anywhere in a field, and FilterFunc
 * matches only at the start. CloseAsync asks for confirmation before it cancels the dialog.
 */
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Clients;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Application.Common;
using DalleRio.Web.Components.Store.Vehicle.Model;

namespace DalleRio.Web.Components.Store.Vehicle
{
    public class VehicleHistoryBase : MudComponentBase
    {
        [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; }
        [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
        [Parameter] public IErrorHandler ErrHandler { get; set; }

        /// <summary>
        /// Defaults to an empty list, so the vehicle lookup in OnInitializedAsync finds nothing
        /// instead of failing when no vehicles are passed.
        /// </summary>
        [Parameter] public IEnumerable<Domain.Models.Resources.Vehicle> Vehicles { get; set; } = new List<Domain.Models.Resources.Vehicle>();
        [Parameter] public Guid VehicleId { get; set; }
        [Parameter] public Guid StoreId { get; set; }
        [Parameter] public Guid OrganisationId { get; set; }
        protected IEnumerable<Week> Weeks { get; set; }

        protected Domain.Models.Resources.Vehicle SelectedVehicle;
        protected Week SelectedVehicleDate;
        protected string SearchTerm { get; set; } = "";

        [Parameter] public System.Globalization.CultureInfo StoreCultureInfo { get; set; } = System.Globalization.CultureInfo.CurrentCulture;

        [Parameter] public TimeZoneInfo StoreTimeZone { get; set; } = TimeZoneInfo.Local;

        /// <summary>
        /// Recomputed on every read, so each render filters the current _vehicleHistory again with
        /// SearchTerm, ignoring case under the current culture.
        /// </summary>
        public List<VehicleHistoryModel> FilteredVehicleHistory
        {
            get => _vehicleHistory
                .Filter(SearchTerm, (i, q) =>
                {
                    // StartDate is already a formatted string here, so ToString with a culture
                    // returns it unchanged.
                    if (i.StartDate.ToString(StoreCultureInfo).Contains(q, StringComparison.CurrentCultureIgnoreCase))
                        return true;

                    if (i.EndDate != null && i.EndDate.ToString(StoreCultureInfo).Contains(q, StringComparison.CurrentCultureIgnoreCase))
                        return true;

                    if (i.CourierName != null && i.CourierName.Contains(q, StringComparison.CurrentCultureIgnoreCase))
                        return true;

                    if (i.Hour != null && i.Hour.Contains(q, StringComparison.CurrentCultureIgnoreCase))
                        return true;

                    return false;
                })
            .ToList();
        }

        /// <summary>
        /// Starts empty, so both searches return nothing until a load finishes.
        /// </summary>
        private List<VehicleHistoryModel> _vehicleHistory = new List<VehicleHistoryModel>();

        protected override async Task OnInitializedAsync()
        {
            // The weeks cover the range from January 1 of this year up to today.
            var startOfYear = new DateTime(DateTime.Today.Year, 1, 1);
            var endOfYear = DateTime.Today;

            // Reversed so the newest week comes first; First throws if GetAllWeeks returns no
            // weeks.
            Weeks = Week.GetAllWeeks(startOfYear, endOfYear, DayOfWeek.Monday, System.Globalization.CalendarWeekRule.FirstFullWeek, System.Globalization.GregorianCalendarTypes.Localized).Reverse();
            SelectedVehicleDate = Weeks.First();
            // Null when VehicleId is not in Vehicles, and then nothing is loaded.
            SelectedVehicle = Vehicles.FirstOrDefault(x => x.Id == VehicleId);

            if (SelectedVehicle != null)
                await FilterVehicleHistory();

            await base.OnInitializedAsync();
        }

        protected async Task SetSelectedVehicle(Domain.Models.Resources.Vehicle vehicle)
        {
            SelectedVehicle = vehicle;

            // A null vehicle clears the selection but leaves the history loaded earlier on screen.
            if (SelectedVehicle == null)
                return;

            await FilterVehicleHistory();
        }

        protected async Task SetSelectedVehicleDate(Week week)
        {
            SelectedVehicleDate = week;

            // The week is kept even with no vehicle selected, so the next vehicle chosen loads for
            // that week.
            if (SelectedVehicle == null)
                return;

            await FilterVehicleHistory();
        }

        private async Task FilterVehicleHistory()
        {
            if (SelectedVehicleDate == null) { return; }

            var startDate = SelectedVehicleDate.Start;
            var endDate = SelectedVehicleDate.End;

            var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                .Stores.Vehicles
                .GetVehicleHistory(StoreId, SelectedVehicle.Id, q =>  q.Where(x => x.CreatedAt >= startDate && x.CreatedAt <= endDate.AddDays(1)));

            // Sorting happens before dates become strings, so the order is by time, not by text.
            // Hour is the end minus the start, or UtcNow minus the start for open records,
            // formatted as "0.##": 2.5 becomes "2.5", 3 becomes "3" and 1.256 becomes "1.26".
            _vehicleHistory = response.Content.OrderByDescending(x => x.StartDate).Select(x => new VehicleHistoryModel
            {
                VehicleId = x.VehicleId,
                StartDate = x.StartDate.ShortDate(StoreCultureInfo, StoreTimeZone),
                StartTime = x.StartDate.ShortTime(StoreCultureInfo, StoreTimeZone),
                EndDate = x.EndDate?.ShortDate(StoreCultureInfo, StoreTimeZone),
                EndTime = x.EndDate != null ? x.EndDate.Value.ShortTime(StoreCultureInfo, StoreTimeZone) : String.Empty,
                CourierName = x.CourierName,
                Hour = ((x.EndDate ?? DateTime.UtcNow) - x.StartDate).TotalHours.ToString("0.##")
            }).ToList();
        }

        /// <summary>
        /// Matches a prefix only, ignoring case under the invariant culture; a blank SearchTerm
        /// matches every row, and null fields count as empty strings.
        /// </summary>
        protected Func<VehicleHistoryModel, bool> FilterFunc =>
            x =>
            {
                if (string.IsNullOrWhiteSpace(SearchTerm)) return true;

                if ((x.StartDate ?? "")
                    .StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase)) return true;

                if ((x.EndDate ?? "")
                    .StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase)) return true;

                if ((x.Hour ?? "")
                    .StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase)) return true;

                if ((x.CourierName ?? "")
                    .StartsWith(SearchTerm, StringComparison.InvariantCultureIgnoreCase)) return true;

                return false;
            };

        protected async Task CloseAsync()
        {
            // With no close button, and Escape and backdrop clicks turned off, only the prompt's
            // own buttons can close it.
            var options = new DialogOptions() { MaxWidth = MaxWidth.Medium, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
            var parameters = new DialogParameters
            {
                {"Message",   L["DalleRio.Web.Client.Pages.Vehicle.VehicleHistory.Question"].Value }
            };
            var result = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Vehicle.VehicleHistory.Confirm"], parameters, options).Result;

            if (!result.Canceled)
            {
                // Cancels this history dialog only after the user confirms.
                MudDialog.Cancel();
            }
        }
    }
}
