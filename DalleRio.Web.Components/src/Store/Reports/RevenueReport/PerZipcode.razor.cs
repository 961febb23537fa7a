/*
 * Loads per-zipcode revenue for one store, turns it into chart series, shows the chart in a
 * dialog, and exports the rows as Excel, CSV or PDF downloads. InitializeAsync has to run first:
 * it fills PerZipcodeDataModelList, which the chart and the Excel and CSV exports read. It also
 * stores the date range, menu and zipcode that the file names and the PDF request reuse. Changing
 * SelectedChartValueType rebuilds ChartModels from the current list, and changing
 * SelectedChartType redraws the chart. Every download goes through the JavaScript function
 * downloadFileFromStream with a DotNetStreamReference.
 */
using System.Globalization;
using ApexCharts;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Clients;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Reports.ChartDialog;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Reports.RevenueReport
{
    /// <summary>
    /// Snackbar, L, DialogService, ErrorHandler, IsLoading and AuthorizationControl are not
    /// declared here, so they come from the base class.
    /// </summary>
    public class PerZipcodeBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
    {
        [Inject]
        private IWebApiClientProvider WebApiClientProvider { get; set; }
        [Inject]
        private IChartService ChartService { get; set; }
        [Inject]
        private IJSRuntime JsRuntime { get; set; }
        [Parameter]
        public Guid StoreId { get; set; }
        [Parameter]
        public Guid OrganisationId { get; set; }
        /// <summary>
        /// Only used when dates are formatted for export file names through ShortDate.
        /// </summary>
        [Parameter]
        public TimeZoneInfo TimeZoneInfo { get; set; } = TimeZoneInfo.Local;
        /// <summary>
        /// Has no default, yet InitializeAsync reads its Name and the exports read its number and
        /// date formats; a null value throws inside their try blocks and ends up at ErrorHandler.
        /// </summary>
        [Parameter]
        public CultureInfo StoreCultureInfo { get; set; }
        [Parameter]
        public string StoreName { get; set; } = "";
        /// <summary>
        /// Appears in export file names only when the stored menu id is not Guid.Empty, with spaces
        /// turned into underscores.
        /// </summary>
        [Parameter]
        public string MenuName { get; set; } = "All_Menu";
        [Parameter]
        public int FilterRowCount { get; set; } = 2;
        private SeriesType _selectedChartType = SeriesType.Bar;
        public SeriesType SelectedChartType
        {
            get => _selectedChartType;
            set
            {
                _selectedChartType = value;
                StateHasChanged();

                // The render task is not awaited, because a property setter cannot await, so the
                // setter returns before the chart has redrawn.
                chart.RenderAsync();
            }
        }

        /// <summary>
        /// The first three fields are assigned before any validation, so a call rejected because
        /// start is after end still replaces them. _parsedZipcode changes only after a successful
        /// parse.
        /// </summary>
        private DateTime? _startDate;
        private DateTime? _endDate;
        private Guid _menuId;
        private int _parsedZipcode;
        /// <summary>
        /// Holds the enum's default value until a value is set, and InitializeAsync builds the
        /// first chart with it.
        /// </summary>
        private ChartValueType _selectedChartValueType;
        protected ApexChart<Components.Store.Reports.CommonServices.ChartModel> chart;
        protected ChartValueType SelectedChartValueType
        {
            get => _selectedChartValueType;
            set
            {
                _selectedChartValueType = value;
                // Rebuilds the series from the rows already loaded; no new request is made.
                InitializeChartModel(value);
            }
        }
        protected IEnumerable<Components.Store.Reports.CommonServices.ChartModel> ChartModels { get; set; } = new List<Components.Store.Reports.CommonServices.ChartModel>();

        protected List<PerZipcodeDataModel> PerZipcodeDataModelList { get; set; } = new();

        private void InitializeChartModel(ChartValueType chartValueType)
        {
            ChartModels = ChartService.ConvertToChartModelForZipcodeReportType(PerZipcodeDataModelList, chartValueType);
            StateHasChanged();
        }

        /// <summary>
        /// The dialog is large and full width, can be closed with its button or Esc, but ignores
        /// backdrop clicks. It gets the current series type and ChartModels by parameter name. Show
        /// does not wait for the dialog to close; awaiting Task.CompletedTask only gives the method
        /// its async shape.
        /// </summary>
        public async Task OpenGraphOnDialog()
        {
            DialogOptions options = new()
            {
                MaxWidth = MaxWidth.Large,
                NoHeader = false,
                FullWidth = true,
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = true
            };
            DialogParameters parameters = new()
            {
                { nameof(ChartDialogBase.SeriesType), SelectedChartType },
                { nameof(ChartDialogBase.ChartModels), ChartModels }
            };
            DialogService.Show<ChartDialog.ChartDialog>(string.Empty, parameters, options);

            await Task.CompletedTask;
        }

        public async Task InitializeAsync(Guid storeId, DateTime? startDate, DateTime? endDate, Guid menuId, string selectedZipcode)
        {
            try
            {
                _startDate = startDate;
                _endDate = endDate;
                _menuId = menuId;

                IsLoading = true;

                // A lifted comparison with a null date is false, so a missing start or end passes
                // this check; GetValueOrDefault then sends DateTime.MinValue, whose Ticks is 0.
                if (startDate > endDate)
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralStartAndEndDateValidation"], Severity.Warning);
                    IsLoading = false;
                    return;
                }

                // The zipcode must parse as an int: "1234" passes, while "12AB" or an empty string
                // stops here. Leading zeros are lost, so "0123" is sent as 123.
                if (!int.TryParse(selectedZipcode, out int parsedZipcode))
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportInvalidZipcode"], Severity.Warning);
                    IsLoading = false;
                    return;
                }

                _parsedZipcode = parsedZipcode;

                var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
                ApiClientResponse<IEnumerable<PerZipcodeDataModel>> response = await webApiClient.Stores.Reports.GetAsZipcodeReport(storeId, startDate.GetValueOrDefault().Ticks, endDate.GetValueOrDefault().Ticks,
                    StoreCultureInfo.Name, parsedZipcode, menuId);

                // On failure the previous rows and chart stay as they were.
                if (!response.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportCouldntGenerateMessage"], Severity.Error);
                    IsLoading = false;
                    return;
                }

                PerZipcodeDataModelList = response.Content.ToList();

                // Rebuilds the chart before the success message, so the chart matches the new
                // rows.
                InitializeChartModel(_selectedChartValueType);

                // The success message appears only when rows came back; an empty result rebuilds
                // the chart silently.
                if (PerZipcodeDataModelList.IsNotNullOrEmpty() || PerZipcodeDataModelList.Count > 0)
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportGeneratedMessage"], Severity.Success);
                }

                IsLoading = false;
                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                // Clears the loading flag first so the spinner stops even when the request or
                // parsing throws.
                IsLoading = false;
                ErrorHandler.ProcessError(ex, ex.Message);
            }
        }
        protected async Task ExportExcelAsync()
        {
            try
            {
                // With no rows loaded nothing is downloaded and no message is shown.
                if (PerZipcodeDataModelList.IsEmpty())
                {
                    return;
                }

                // Header cells carry explicit positions 0 to 3; row cells follow the same order
                // without positions. The sheet name joins the two stored dates in dd_MM_yyyy form
                // with " - ". The percentage is written as text with up to two decimals: 12.5
                // gives "12.5%" and 12.345 gives "12.35%".
                var excelModel = ReportExporter.ExportExcelToByteArray(new ExcelFileModel
                {
                    DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                    CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol,
                    SheetName = $"{_startDate:dd_MM_yyyy} - {_endDate:dd_MM_yyyy}",
                    Content = new ExcelContent
                    {
                        Header = new ExcelRow
                        {
                            Values = new List<ExcelCell>
                            {
                                new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.ZipCodeArea"].Value, CellNumber = 0 },
                                new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.Amount"].Value, CellNumber = 1 },
                                new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.Revenue"].Value, CellNumber = 2 },
                                new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.PercentageOfRevenue"].Value, CellNumber = 3 }
                            }
                        },
                        Rows = PerZipcodeDataModelList.Select(dataModel => new ExcelRow
                        {
                            Values = new List<ExcelCell>
                            {
                                new ExcelCell{ Value = dataModel.Zipcode },
                                new ExcelCell{ Value = dataModel.Amount, DataType = Application.Reporting.Enums.ExcelDataTypes.Number },
                                new ExcelCell{ Value = dataModel.Revenue, DataType = Application.Reporting.Enums.ExcelDataTypes.Currency },
                                new ExcelCell{ Value = $"{dataModel.PercentageOfRevenue:0.##}%" }
                            }
                        }).ToList()
                    },
                });

                // Both branches build the store name, the localized report name, the start date,
                // "_", the end date and ".xlsx". The menu branch adds "_" and the menu name after
                // the store name. A null stored date makes Value throw, which ends up at
                // ErrorHandler.
                var reportName = _menuId == Guid.Empty ? $"{StoreName}{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ReportName"]}" +
                    $"{_startDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_" +
                    $"{_endDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx" :

                    $"{StoreName}_{MenuName.Replace(" ", "_")}{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ReportName"]}" +
                    $"{_startDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_" +
                    $"{_endDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx";

                // Catches spaces left in the store name or the localized text, so a store named
                // "My Shop" becomes "My_Shop" in the file name.
                reportName = reportName.Trim().Replace(" ", "_");

                // The JavaScript side receives the file name and reads the bytes from the streamed
                // MemoryStream.
                await JsRuntime.InvokeVoidAsync("downloadFileFromStream", reportName, new DotNetStreamReference(new MemoryStream(excelModel)));
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }
        protected async Task ExportCsvAsync()
        {
            try
            {
                if (PerZipcodeDataModelList.IsEmpty())
                {
                    return;
                }

                string header = $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.ZipCodeArea"]}," +
                    $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.Amount"]}," +
                    $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.Revenue"]}," +
                    $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.PercentageOfRevenue"]}";

                // Values use a dot as decimal separator and no grouping so they do not split CSV columns. For
                // example "1,5" becomes "1.5", and a percentage of 12.345 prints as "12.35 %".
                var csvCurrencyFormat = CsvCurrencyFormat();
                // Each line joins zipcode, amount, currency-formatted revenue and percentage with
                // ", " in the same order as the header. Replacing commas in the percentage keeps a
                // culture whose decimal comma would otherwise add a column.
                var reportExportData = PerZipcodeDataModelList
                    .Select(items => $"{items.Zipcode}, {items.Amount}, {items.Revenue.ToString("C", csvCurrencyFormat)}, {items.PercentageOfRevenue.ToString("0.##").Replace(",", ".")} %")
                    .ToArray();

                // Produces an empty segment when no menu is selected, otherwise "_" followed by
                // the menu name with underscores.
                var menuName = _menuId == Guid.Empty ? string.Empty : "_" + MenuName.Replace(" ", "_");

                string csvName = $"{StoreName}{menuName}{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ReportName"]}" +
                    $"{_startDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_" +
                    $"{_endDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.csv";

                csvName = csvName.Trim().Replace(" ", "_");

                // The exporter gets the header line and the row lines separately.
                var csvModel = ReportExporter.ExportCsvToByteArray(header, reportExportData);

                await JsRuntime.InvokeVoidAsync("downloadFileFromStream", csvName, new DotNetStreamReference(new MemoryStream(csvModel)));
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }
        /// <summary>
        /// Uses the range and area stored by the last InitializeAsync call. A failed response
        /// downloads nothing.
        /// </summary>
        protected async Task ExportPdfAsync()
        {
            // The request uses the StoreId parameter rather than the store id given to
            // InitializeAsync. Missing stored dates are sent as 0 ticks.
            try
            {
                var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
                ApiClientResponse<byte[]> response = await webApiClient.Stores.Reports.GetAsZipcodeReportPdfAsync(StoreId, _startDate.GetValueOrDefault().Ticks, _endDate.GetValueOrDefault().Ticks, StoreCultureInfo.Name, _parsedZipcode, _menuId);
                if (response.Success)
                {
                    // The file name is today's local date in yyyy-MM-dd form followed by the
                    // localized name; no extension is added here.
                    await JsRuntime.InvokeVoidAsync("downloadFileFromStream", $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportPDFName"]}",
                        new DotNetStreamReference(new MemoryStream(response.Content)));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }
        /// <summary>
        /// Export controls depend on the Finance.ReportsExport claim, checked by the base class.
        /// </summary>
        public bool IsEnabledReportsExport()
            => AuthorizationControl(ApplicationClaims.Finance.ReportsExport);

        private NumberFormatInfo CsvCurrencyFormat()
        {
            // Cloning gives a writable copy, so the store culture itself stays unchanged. For a
            // culture that writes 1.234,5, revenue then prints as 1234.5 with that culture's
            // currency symbol and pattern.
            var format = (NumberFormatInfo)StoreCultureInfo.NumberFormat.Clone();
            format.CurrencyGroupSeparator = string.Empty;
            format.CurrencyDecimalSeparator = ".";
            return format;
        }
    }
}
