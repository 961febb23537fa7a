/*
 * Backs the signed-in employee's own account page. It loads the employee, the vehicles of their
 * stores, their shifts grouped by shift number, the orders completed since their first shift, and
 * this month's, week's and day's hours and completed-order counts. It also saves language and
 * theme changes, and exports either the shift list or the order list as Excel or CSV. The loads in
 * OnInitializedAsync must keep their order, because each one reads state an earlier one sets:
 * storeIds, Vehicles, the shift groups and Employee. SelectedViewType decides which list both
 * exports write.
 */
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Application.Authorization;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Clients;
using DalleRio.Application.Extensions;
using DalleRio.Application.Localization;
using DalleRio.Application.Logging;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Account;
using DalleRio.Web.Components.Store.Shifts.Model;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;
using System.Collections;
using System.Globalization;
using System.Security.Claims;

namespace DalleRio.Web.Components.Store.Account
{
    /// <summary>
    /// Holds the loaded account data and the summary figures the page shows. All web API calls ask
    /// the provider for a client for OrganisationId each time.
    /// </summary>
    public class MyAccountPageBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
    {
        /// <summary>
        /// Theme values stored in Employee.Theme. ToggleTheme switches between them and treats a
        /// null theme as Light.
        /// </summary>
        public const string Light = "Light";
        public const string Dark = "Dark";

        [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; } = null!;
        [Inject] protected BunnyCdnUrlsOptions BunnyCdnUrlsOptions { get; set; } = null!;
        [Inject] private IJSRuntime JsRuntime { get; set; } = default!;
        [Parameter] public Guid OrganisationId { get; set; }
        /// <summary>
        /// Culture used to format shift dates and times and to set the export date pattern,
        /// currency symbol and CSV amounts.
        /// </summary>
        [Parameter] public CultureInfo StoreCultureInfo { get; set; } = null!;
        /// <summary>
        /// Time zone passed with the culture when shift start and end times are turned into display
        /// strings.
        /// </summary>
        [Parameter] public TimeZoneInfo TimeZoneInfo { get; set; } = null!;

        [Parameter] public string EditPageUrl { get; set; } = null!;
        /// <summary>
        /// Raised at the end of every ToggleTheme call with the theme now held in Employee, whether
        /// or not the save succeeded.
        /// </summary>
        [Parameter] public EventCallback<string> ThemeChanged { get; set; }

        /// <summary>
        /// A new paths object is built from the configured public base URL on every read.
        /// </summary>
        protected BunnyCDNPublicPaths BunnyCDNPublicPaths => new(BunnyCdnUrlsOptions.PublicBaseUrl);

        /// <summary>
        /// Starts as an empty instance and is replaced only when the employee fetch succeeds. After
        /// a failed fetch, the later loads run with this empty instance's Id.
        /// </summary>
        public Employee Employee { get; private set; } = new();
        /// <summary>
        /// Hour totals as strings with at most two decimals, set by CalculateMonthSummary. They
        /// stay null until it runs.
        /// </summary>
        public string MontlyHour { get; set; }
        public string WeeklyHour { get; set; }
        public string DailyHour { get; set; }
        /// <summary>
        /// Counts of this employee's completed orders for today, this week and this month, summed
        /// over all of their stores.
        /// </summary>
        public int DailyOrder { get; set; }
        public int WeeklyOrders { get; set; }
        public int MonthlyOrders { get; set; }

        public List<Domain.Models.Resources.Vehicle> Vehicles { get; private set; } = new();
        public List<ExternalOrderListViewModel> Orders { get; private set; } = new();
        /// <summary>
        /// Shift records grouped by shift number, as returned by the API. Shifts is built from it,
        /// and the earliest group start bounds the order query.
        /// </summary>
        private Dictionary<int, List<Shift>> _groupingShiftsAsShiftNumber = new();
        /// <summary>
        /// Store ids copied from the user's claims once the employee is loaded. While empty, no
        /// vehicles load and all order counts are zero.
        /// </summary>
        private List<Guid> storeIds { get; set; } = new();
        /// <summary>
        /// One display row per shift group, sorted by the group's earliest start.
        /// </summary>
        public List<ShiftModel> Shifts = [];
        public string FullName { get; set; }
        /// <summary>
        /// Setting the language writes its description into Employee.Language and starts
        /// SetSelectedLanguage. GetAwaiter does not wait, so the setter returns while the save and
        /// any reload are still running.
        /// </summary>
        protected SupportedLanguages Language
        {
            get => _employeeLanguage;
            set
            {
                _employeeLanguage = value;
                Employee.Language = _employeeLanguage.ToDescription();
                SetSelectedLanguage().GetAwaiter();
            }
        }
        /// <summary>
        /// Offers only Dutch, French, German and English, even when the enum has more members.
        /// </summary>
        protected IEnumerable<SupportedLanguages> SupportedUILanguages => Enum.GetValues(typeof(SupportedLanguages))
                                                                               .Cast<SupportedLanguages>()
                                                                               .Where(x =>
                                                                                   x == SupportedLanguages.Dutch
                                                                                || x == SupportedLanguages.French
                                                                                || x == SupportedLanguages.German
                                                                                || x == SupportedLanguages.English);
        /// <summary>
        /// GetLoggedInEmployee sets this field directly, so loading a stored language does not go
        /// through the setter and trigger a save.
        /// </summary>
        private SupportedLanguages _employeeLanguage;

        public string Password { get; set; } = "password";
        /// <summary>
        /// RecentWorkShifts makes both exports write Shifts. Any other value makes them write
        /// Orders.
        /// </summary>
        protected GridViewType SelectedViewType { get; set; }
        /// <summary>
        /// Stays true when an unauthorised user is redirected, because the method returns before
        /// clearing it.
        /// </summary>
        protected bool Loading { get; set; } = true;
        protected override async Task OnInitializedAsync()
        {
            // The page continues only for users with a user id and without the IsDalleRioEmployee
            // claim. Everyone else is sent to the root page.
            if (CurrentClaimsPrincipal.ClaimsPrincipal.UserId.IsNullOrEmpty() || CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee))
            {
                // The warning is queued before navigating away. The method then returns without
                // loading any data.
                Snackbar.Add(L[$"{ApplicationConstants.Translations.Account}.MyAccount.NotAuthorization"], Severity.Warning);
                NavigationManager.NavigateTo("/", false, false);
                return;
            }
            // Order matters: the employee load sets storeIds for GetVehicles, and Vehicles
            // supplies the vehicle names in the shift rows. The shift groups then gate and bound
            // GetCompletedOrders.
            await GetLoggedInEmployee();
            await GetVehicles();
            await GetShiftsByEmployeeId();
            await GetCompletedOrders();
            await CalculateMonthSummary();
            Loading = false;
        }

        /// <summary>
        /// Fetches the employee whose id is the user id. The cast to Guid relies on the non-empty
        /// check done in OnInitializedAsync.
        /// </summary>
        public async Task GetLoggedInEmployee()
        {
            var responseCallToApi = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Employees.GetAsync((Guid)CurrentClaimsPrincipal.ClaimsPrincipal.UserId);
            if (responseCallToApi.Success)
            {
                Employee = responseCallToApi.Content;
                // Finds the enum value whose description equals the stored text. The cast to
                // nullable lets FirstOrDefault return null when nothing matches, so an unknown or
                // null language becomes Dutch instead of the enum's first value.
                _employeeLanguage = Enum.GetValues<SupportedLanguages>().Select(x => (SupportedLanguages?)x).FirstOrDefault(x =>
                   x.ToDescription() == Employee.Language) ?? SupportedLanguages.Dutch;
                // Only set on success. After a failed fetch, storeIds stays empty and the vehicle
                // and order loops do nothing.
                storeIds = CurrentClaimsPrincipal.ClaimsPrincipal.StoreIds.ToList();
                FullName = Employee.FirstName + " " + Employee.Surname;

            }
            else
            {
                // Only a snackbar is shown. OnInitializedAsync still runs the remaining loads
                // afterwards.
                Snackbar.Add(L[$"{ApplicationConstants.Translations.DalleRio}.MainLayout.Employee.Action.Error.StartToShift"], Severity.Error);
            }
        }
        /// <summary>
        /// Builds the shift rows from the grouped shifts. Vehicles must already be loaded, because
        /// vehicle names are looked up only in that list.
        /// </summary>
        public async Task GetShiftsByEmployeeId()
        {

            // The null second argument is passed through to the grouping call as is.
            var result = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Employees.Shift.GroupingShiftsAsShiftNumber(Employee.Id, null);
            _groupingShiftsAsShiftNumber = result.Content;
            // Per group, the start is the earliest ShiftStart. End date and time stay null while
            // any shift in the group has no end, and otherwise show the latest end. Vehicle names
            // and non-null remarks are joined with commas. Hour adds up each shift's length,
            // counting an open shift up to now. For example, shifts of 2.5 and 1.25 hours give
            // "3.75", and one of 20 minutes gives "0.33".
            Shifts = _groupingShiftsAsShiftNumber
           .OrderBy(x => x.Value.Min(y => y.ShiftStart))
           .Select(x => new ShiftModel
           {
               StartDate = x.Value.Min(y => y.ShiftStart).ShortDate(StoreCultureInfo, TimeZoneInfo),
               StartTime = x.Value.Min(y => y.ShiftStart).ShortTime(StoreCultureInfo, TimeZoneInfo),
               EndDate = x.Value.Any(y => y.ShiftEnd == null) ? null : (x.Value.Max(y => y.ShiftEnd) ?? DateTime.UtcNow).ShortDate(StoreCultureInfo, TimeZoneInfo),
               EndTime = x.Value.Any(y => y.ShiftEnd == null) ? null : (x.Value.Max(y => y.ShiftEnd) ?? DateTime.UtcNow).ShortTime(StoreCultureInfo, TimeZoneInfo),
               VehicleName = string.Join(",", x.Value.Where(x => x.VehicleId != null).SelectMany(i => Vehicles.Where(j => j.Id == i.VehicleId).Select(l => l.Name)).ToList()),
               Remark = string.Join(",", x.Value.Where(x => x.Remark != null).Select(y => y.Remark).ToList()),
               Hour = x.Value.Sum(y => ((y.ShiftEnd ?? DateTime.UtcNow) - y.ShiftStart).TotalHours).ToString("0.##"),
           })
           .ToList();

        }

        /// <summary>
        /// Works out hours and completed-order counts for the current month, week and day, all
        /// measured against DateTime.UtcNow.
        /// </summary>
        public async Task CalculateMonthSummary()
        {
            IWebApiClient webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            // The month runs from midnight UTC on the 1st up to the first of the next month. For
            // December, AddMonths moves it into January of the next year.
            DateTime monthStart = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1);
            DateTime monthEnd = monthStart.AddMonths(1);

            // Both bounds are exclusive, so a shift starting exactly at monthStart is not
            // included.
            var response = await webApiClient.Employees.Shift.GetShiftsById(Employee.Id, q => q.Where(x => x.ShiftStart > monthStart && x.ShiftStart < monthEnd));

            var shifts = response.Content;
            // Open shifts count up to the current time, so the total grows while a shift is
            // running.
            MontlyHour = shifts.Sum(x => ((x.ShiftEnd ?? DateTime.UtcNow) - x.ShiftStart).TotalHours).ToString("0.##");

            // Weeks start on Monday. The week total filters only this month's shifts, so early in
            // a month the days of the week that fall in the previous month add nothing.
            DateTime startOfWeek = GetStartOfWeek(DateTime.UtcNow, DayOfWeek.Monday);
            WeeklyHour = shifts.Where(x => x.ShiftStart >= startOfWeek && x.ShiftStart < startOfWeek.AddDays(7)).Sum(x => ((x.ShiftEnd ?? DateTime.UtcNow) - x.ShiftStart).TotalHours).ToString("0.##");


            // Today's shifts are found by comparing short-date strings of ShiftStart and now in
            // the current culture.
            DailyHour = shifts.Where(x => x.ShiftStart.ToShortDateString() == DateTime.UtcNow.ToShortDateString()).Sum(x => ((x.ShiftEnd ?? DateTime.UtcNow) - x.ShiftStart).TotalHours).ToString("0.##");
            List<ExternalOrderListViewModel> allOrders = new List<ExternalOrderListViewModel>();
            // Fetches each store's completed orders for this courier within this month and
            // collects them into one list.
            foreach (var storeId in storeIds)
            {
                var result = await webApiClient.Stores.Orders.External.GetAsync(storeId, q => q.Where(i => i.Status == ExternalOrderStatusTypes.Completed && i.CourierId == Employee.Id && i.CompletedAt >= monthStart && i.CompletedAt < monthEnd));
                allOrders.AddRange(result.Content.ToList());
            }
            // Week and day counts filter the month's orders again, so they share the month's
            // bounds.
            MonthlyOrders = allOrders.Count();
            WeeklyOrders = allOrders.Count(x => x.CompletedAt >= startOfWeek && x.CompletedAt < (startOfWeek.AddDays(7)));
            DailyOrder = allOrders.Count(x => x.CompletedAt.Value.ToShortDateString() == DateTime.UtcNow.ToShortDateString());
        }
        /// <summary>
        /// Saves the whole Employee, including the language already written into it, and reports
        /// success or failure. If the current culture name differs from Employee.Language, it sets
        /// the culture through the blazorCulture.set script and reloads /account, so the page
        /// renders in the new culture.
        /// </summary>
        protected async Task SetSelectedLanguage()
    {
        try
        {
            var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Employees.UpdateAsync(Employee);
            if (response.Success)
            {
                Snackbar.Add(L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.UpdatedSuccessfully"], Severity.Success);
            }
            else
                ErrorHandler.Error(L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.UpdatedFailed"]);
            // This check runs whether or not the save succeeded. The cast needs an in-process JS
            // runtime, as in Blazor WebAssembly; on other runtimes it throws and the catch reports
            // it.
            if (CultureInfo.CurrentCulture.Name != Employee.Language)
            {
                ((IJSInProcessRuntime)JsRuntime).InvokeVoid("blazorCulture.set", Employee.Language);
                NavigationManager.NavigateTo("/account", true);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
        }

        /// <summary>
        /// Appends the vehicles of every store in storeIds. The list is not cleared, so calling
        /// this again adds the same vehicles again.
        /// </summary>
        public async Task GetVehicles()
        {
            var client = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            foreach (var storeId in storeIds)
            {
                var responseCallToApi = await client.Stores.Vehicles.GetAsync(storeId);
                Vehicles.AddRange((responseCallToApi.Content).ToList());
            }
        }
        /// <summary>
        /// Loads orders only when the employee has at least one shift group. The filter takes a
        /// minimum over the groups, which has no value for an empty dictionary, and Orders then
        /// stays empty.
        /// </summary>
        public async Task GetCompletedOrders()
        {
            IWebApiClient webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            if (_groupingShiftsAsShiftNumber.Count > 0)
            {
                var result = await webApiClient
            .Employees.ExternalOrder.GetEmployeeOrdersAsync(Employee.Id, CompletedOrdersSinceFirstShift);
                Orders = result.Content.ToList();
            }

           
        }
        /// <summary>
        /// Flips the theme locally, saves the employee, and then raises ThemeChanged. A failed or
        /// throwing save leaves the flipped value in Employee, and that value is still passed on.
        /// </summary>
        protected async Task ToggleTheme()
        {
            IWebApiClient webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            try
            {
                // A null theme counts as Light, so the first toggle stores Dark.
                Employee.Theme = ((Employee.Theme ?? Light) == Light ? Dark : Light);
                var response = await webApiClient.Employees.UpdateAsync(Employee);
                if (response.Success)
                {
                    Snackbar.Add(L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.UpdatedSuccessfully"], Severity.Success);
                }
                else
                    ErrorHandler.Error(L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.UpdatedFailed"]);
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
            await ThemeChanged.InvokeAsync(Employee.Theme);
        }
        /// <summary>
        /// Builds an Excel workbook of either the shift rows or the orders and sends it to the
        /// browser for download. Any exception goes to the error handler.
        /// </summary>
        protected async Task ExportExcelAsync()
        {
            try
            {
                byte[] fileContent;
                string reportFileName;
                if (SelectedViewType == GridViewType.RecentWorkShifts)
                {
                    // With no rows, nothing is exported and no message is shown.
                    if (Shifts.IsEmpty()) return;

                    fileContent = ReportExporter.ExportExcelToByteArray(new ExcelFileModel
                    {
                        DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                        CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol,
                        SheetName = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.SheetName"],
                        Content = new ExcelContent
                        {
                            Header = new ExcelRow
                            {
                                Values =
                            [
                                new ExcelCell
                                {
                                    // Header cells are numbered 0 to 6 in the same order as each
                                    // row's cells. Row cells carry no number.
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.StartDate"].Value,
                                    CellNumber = 0
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.EndDate"].Value,
                                    CellNumber = 1
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.Starttime"].Value,
                                    CellNumber = 2
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.Endtime"].Value,
                                    CellNumber = 3
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.Hours"].Value,
                                    CellNumber = 4
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.Vehicle"].Value,
                                    CellNumber = 5
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.Remark"].Value,
                                    CellNumber = 6
                                },
                            ]
                            },
                            Rows = Shifts.Select(shift => new ExcelRow
                            {
                                Values =
                                [
                                    new ExcelCell
                            {
                                // Shift values are already formatted strings, so they are written
                                // as text.
                                Value = shift.StartDate
                            },
                            new ExcelCell
                            {
                                Value = shift.EndDate
                            },
                            new ExcelCell
                            {
                                Value = shift.StartTime
                            },
                            new ExcelCell
                            {
                                Value = shift.EndTime
                            },
                            new ExcelCell
                            {
                                Value = shift.Hour
                            },
                            new ExcelCell
                            {
                                Value = shift.VehicleName
                            },
                            new ExcelCell
                            {
                                Value = shift.Remark == "" ? L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.NoRemark"].Value : shift.Remark
                            },
                                ]
                            }).ToList()
                        }
                    });

                    // The localized name is trimmed and its spaces become underscores; for
                    // example, " My shifts " becomes "My_shifts".
                    reportFileName = $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.ShiftReportName"]}".Trim().Replace(" ", "_");
                    // Hands the file name and a stream over the bytes to the page's
                    // downloadFileFromStream script.
                    await JsRuntime.InvokeVoidAsync("downloadFileFromStream", reportFileName, new DotNetStreamReference(new MemoryStream(fileContent)));
                }
                else
                {

                    if (Orders.IsEmpty()) return;

                    fileContent = ReportExporter.ExportExcelToByteArray(new ExcelFileModel
                    {
                        DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                        CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol,
                        SheetName = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.SheetName"],
                        Content = new ExcelContent
                        {
                            Header = new ExcelRow
                            {
                                Values =
                            [
                                new ExcelCell
                                {
                                    // Order header cells are numbered 1 to 8, unlike the shift
                                    // header, which starts at 0.
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.ReceiptNumber"].Value,
                                    CellNumber = 1
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.Address"].Value,
                                    CellNumber = 2
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.ZipCode"].Value,
                                    CellNumber = 3
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.City"].Value,
                                    CellNumber = 4
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.Amount"].Value,
                                    CellNumber = 5
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.Distance"].Value,
                                    CellNumber = 6
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.Source"].Value,
                                    CellNumber = 7
                                },
                                new ExcelCell
                                {
                                    Value = L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.Payment"].Value,
                                    CellNumber = 8
                                },
                            ]
                            },
                            Rows = Orders.Select(x => new ExcelRow
                            {
                                Values =
                                [
                                    new ExcelCell
                            {
                                // The ticket number and distance are typed numeric and the amount
                                // decimal. Every other order cell is written as text.
                                Value = x.DisplayTicketNumber,
                                DataType = ExcelDataTypes.Numeric
                            },
                            new ExcelCell
                            {
                                Value = x.Street
                            },
                            new ExcelCell
                            {
                                Value = x.ZipCode
                            },
                            new ExcelCell
                            {
                                Value = x.City
                            },
                            new ExcelCell
                            {
                                Value = x.Amount,
                                DataType = ExcelDataTypes.Decimal
                            },
                            new ExcelCell
                            {
                                Value = x.Distance,
                                DataType = ExcelDataTypes.Numeric
                            },
                            new ExcelCell
                            {
                                Value = x.SalesChannel

                            },
                            new ExcelCell
                            {
                                Value = GetPaymentTypeString(x)
                            },
                                ]
                            }).ToList()

                        }

                    });


                    // Same naming rule as the shift report, using the orders report text.
                    reportFileName = $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.OrdersReportName"]}".Trim().Replace(" ", "_");
                    await JsRuntime.InvokeVoidAsync("downloadFileFromStream", reportFileName, new DotNetStreamReference(new MemoryStream(fileContent)));
                }

            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }

        }

        /// <summary>
        /// Turns an order's payments into one label. If there is no payment besides NotPaid, it
        /// returns the NoPayment text. If there is more than one distinct type, it returns the
        /// MultiplePayment text. Otherwise it returns the enum name of the single type.
        /// </summary>
        private string GetPaymentTypeString(ExternalOrderListViewModel model)
        {
            // Payments of type NotPaid are ignored. Several payments of the same type form one
            // group, so they count as a single type.
            var payments = model.Payments.Where(x => x.Type != PaymentTypes.NotPaid).GroupBy(x => x.Type).ToList();

            // An order whose only payments are NotPaid also lands here.
            if (payments.IsEmpty())
                return L[$"{ApplicationConstants.Translations.Account}.NoPayment"];

            // The count is of distinct types, so two payments of the same type still count as one.
            if (payments.Count() != 1)
            {
                return L[$"{ApplicationConstants.Translations.Account}.MultiplePayment"];
            }
            // Two payments of one type plus a NotPaid one give that type's name.
            return model.Payments.Where(x => x.Type != PaymentTypes.NotPaid).Select(x => x.Type).FirstOrDefault().ToString();
        }

        /// <summary>
        /// Wraps a value in double quotes and doubles any quotes inside it. For example, He said
        /// "hi" becomes "He said ""hi""", and null gives an empty quoted field.
        /// </summary>
        private static string CsvField(string value) => $"\"{value?.Replace("\"", "\"\"")}\"";

        /// <summary>
        /// Builds a CSV file of either the shift rows or the orders, with localized column names,
        /// and sends it to the browser for download. Any exception goes to the error handler.
        /// </summary>
        protected async Task ExportCsvAsync()
        {

            try
            {
                if (SelectedViewType == GridViewType.RecentWorkShifts)
                {
                    if (Shifts.IsEmpty()) return;
                    // Header names are joined with plain commas and are not quoted.
                    string header = $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.StartDate"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.EndDate"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.Starttime"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.Endtime"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.Hours"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.Vehicle"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.Remark"]}";


                    // Fields up to the hours are joined with a comma and a space, so those values
                    // after the first start with a space. Vehicle and remark are quoted and follow
                    // the comma directly.
                    var items = Shifts.Select(items => $"{items.StartDate}, " +
                                                        $"{items.EndDate}, " +
                                                        $"{items.StartTime}, " +
                                                        $"{items.EndTime}, " +
                                                        $"{items.Hour}," +
                                                        $"{CsvField(items.VehicleName)}," +
                                                        $"{CsvField(items.Remark)}").ToArray();
                    // Trimmed, with spaces turned into underscores, as in the Excel export.
                    var reportFileName = $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Shifts.ExportData.ShiftReportNameCSV"]}".Trim().Replace(" ", "_");
                    // The header line and one string per row go to the exporter, which returns the
                    // file bytes.
                    var fileContent = ReportExporter.ExportCsvToByteArray(header, items);
                    await JsRuntime.InvokeVoidAsync("downloadFileFromStream", reportFileName, new DotNetStreamReference(new MemoryStream(fileContent)));

                }
                else
                {
                    if (Orders.IsEmpty()) return;

                    string header = $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.ReceiptNumber"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.Address"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.ZipCode"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.City"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.Amount"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.Distance"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.Source"]}," +
                           $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.Payment"]}";


                    // Picks the payment label with the same three outcomes as
                    // GetPaymentTypeString: several types, one type, or none besides NotPaid.
                    var items = Orders.Select(items =>
                    {
                        string paymentString;
                        var payments = items.Payments.Where(x => x.Type != PaymentTypes.NotPaid).GroupBy(x => x.Type).ToList();

                        if (payments.Count() > 1)
                        {
                            paymentString = L[$"{ApplicationConstants.Translations.Account}.MultiplePayment"];
                        }
                        else if (payments.Count() == 1)
                        {
                            paymentString = items.Payments.Where(x => x.Type != PaymentTypes.NotPaid).Select(x => x.Type).FirstOrDefault().ToString();
                        }
                        else
                        {
                            paymentString = L[$"{ApplicationConstants.Translations.Account}.NoPayment"];
                        }

                        // Fields are joined with a comma and a space, so every value after the
                        // first starts with a space.
                        return $"{items.DisplayTicketNumber}," +
                               $" {items.Street}," +
                               $" {items.ZipCode}," +
                               $" {items.City}," +
                               $" {items.Amount.Currency(StoreCultureInfo).Replace(StoreCultureInfo.NumberFormat.CurrencyGroupSeparator, string.Empty).Replace(",", ".")}," +
                               $" {items.Distance}," +
                               $" {items.SalesChannel}," +
                               $" {paymentString}";
                    }).ToArray();

                    // Trimmed, with spaces turned into underscores, as in the shift export.
                    var reportFileName = $"{L[$"{ApplicationConstants.Translations.Account}.MyAccountPage.Orders.ExportData.OrdersReportNameCSV"]}".Trim().Replace(" ", "_");

                    var fileContent = ReportExporter.ExportCsvToByteArray(header, items);
                    await JsRuntime.InvokeVoidAsync("downloadFileFromStream", reportFileName, new DotNetStreamReference(new MemoryStream(fileContent)));
                }
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
        }
        /// <summary>
        /// Returns midnight of the latest day on or before dt that falls on startOfWeek. DayOfWeek
        /// counts Sunday as 0, so the + 7 keeps the difference non-negative before the modulo.
        /// </summary>
        internal static DateTime GetStartOfWeek(DateTime dt, DayOfWeek startOfWeek)
        {
            // With a Monday start, Sunday gives (7 + (0 - 1)) % 7 = 6 days back, Wednesday gives
            // (7 + 2) % 7 = 2, and Monday gives 0.
            int diff = (7 + (dt.DayOfWeek - startOfWeek)) % 7;
            return dt.AddDays(-1 * diff).Date;
        }

        /// <summary>
        /// Keeps completed orders finished from the start of the first shift up to now. For each
        /// group it takes the first ShiftStart in list order, then the minimum of those. This needs
        /// at least one group, which GetCompletedOrders checks before using this filter.
        /// </summary>
        private IQueryable<ExternalOrder> CompletedOrdersSinceFirstShift(IQueryable<ExternalOrder> q) => q.Where(i => i.Status == ExternalOrderStatusTypes.Completed
        && i.CompletedAt >= _groupingShiftsAsShiftNumber.Min(x => x.Value.Select(x => x.ShiftStart).FirstOrDefault()) && i.CompletedAt < DateTime.UtcNow);
    }
}
