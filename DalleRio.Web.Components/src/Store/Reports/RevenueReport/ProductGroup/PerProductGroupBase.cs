/*
 * Loads a per-product-group revenue report for one store, shows it as a chart and a table whose
 * rows can expand into subgroups, and exports it as Excel, CSV or PDF. InitializeAsync must run
 * first: it stores the date range and menu id in private fields, fetches the report through the
 * organisation's web API client into ProductGroups, and rebuilds ChartModels for the selected
 * value type. The chart-type and value-type setters redraw the chart, and the value-type setter
 * also rebuilds its data. Excel and CSV files are built locally from ProductGroups, while the PDF
 * is requested from the server using the stored range and menu. All three downloads hand their
 * bytes to a JavaScript download function.
 */
using ApexCharts;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Clients;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Reports.ChartDialog;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue.ProductGroup;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;
using System.Globalization;

namespace DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup
{
    public class PerProductGroupBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
    {

        /// <summary>
        /// These three fields are written at the start of InitializeAsync, before the date check,
        /// so a rejected range still replaces them. The exports read them later for sheet names,
        /// file names and the PDF request.
        /// </summary>
        private DateTime? _endDate;
        private DateTime? _startDate;
        private Guid _menuId;

        [Inject] IJSRuntime JsRuntime { get; set; }
        [Inject] IChartService ChartService { get; set; }
        [Inject] IWebApiClientProvider WebApiClientProvider { get; set; }
        [Parameter] public Guid StoreId { get; set; }
        [Parameter] public Guid OrganisationId { get; set; }
        [Parameter] public CultureInfo StoreCultureInfo { get; set; }
        [Parameter] public string StoreName { get; set; }

        /// <summary>
        /// Defaults to the local time zone and is used here only to format the dates in export file
        /// names.
        /// </summary>
        [Parameter] public TimeZoneInfo TimeZoneInfo { get; set; } = TimeZoneInfo.Local;

        /// <summary>
        /// Goes into export file names right after StoreName, with no separator before the report
        /// name.
        /// </summary>
        [Parameter] public string MenuName { get; set; } = "All_Menu";

        [Parameter] public int FilterRowCount { get; set; } = 2;
        /// <summary>
        /// Replaced as a whole by InitializeChartModel and passed unchanged to the chart dialog.
        /// </summary>
        protected IEnumerable<ChartModel> ChartModels { get; set; } = new List<ChartModel>();
        private SeriesType _selectedChartType = SeriesType.Line;

        protected SeriesType SelectedChartType
        {
            get => _selectedChartType;
            // StateHasChanged runs first so the markup sees the new series type, then RenderAsync
            // redraws the chart. Its task is not awaited, so the setter returns before the redraw
            // finishes.
            set
            {
                _selectedChartType = value;
                StateHasChanged();
                chart.RenderAsync();
            }
        }

        private ChartValueType _selectedChartValueType = ChartValueType.Revenue;

        protected ChartValueType SelectedChartValueType
        {
            get => _selectedChartValueType;
            // Unlike the chart-type setter, this one rebuilds ChartModels from the current
            // ProductGroups before redrawing, so switching away from Revenue changes the plotted
            // numbers and not just the look.
            set
            {
                _selectedChartValueType = value;
                InitializeChartModel(value);
                StateHasChanged();
                chart.RenderAsync();
            }
        }
        /// <summary>
        /// Empty until a load succeeds; the Excel and CSV exports return without doing anything
        /// while it is empty.
        /// </summary>
        protected List<RevenueOfPerProductGroupViewModel> ProductGroups { get; set; } = new();
        /// <summary>
        /// Both setters redraw through this reference.
        /// </summary>
        protected ApexCharts.ApexChart<ChartModel> chart;

        /// <summary>
        /// Opens the dialog without a title and passes it the current series type and the same
        /// ChartModels instance. DisableBackdropClick keeps it open when the user clicks outside
        /// it. Show is not awaited, so an already completed task is returned.
        /// </summary>
        public Task OpenGraphOnDialog()
        {
            var options = new DialogOptions
            {
                MaxWidth = MaxWidth.Large,
                NoHeader = false,
                FullWidth = true,
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = true
            };

            var parameters = new DialogParameters
            {
                { "SeriesType", SelectedChartType },
                { "ChartModels",ChartModels },
            };

            DialogService.Show<ChartDialog.ChartDialog>(string.Empty, parameters, options);
            return Task.CompletedTask;
        }

        private void InitializeChartModel(ChartValueType chartValueType)
        {
            // The conversion picks which figure of each group is plotted according to
            // chartValueType.
            ChartModels = ChartService.ConvertToChartModelForPerProductGroup(ProductGroups, chartValueType);
            StateHasChanged();
        }

        /// <summary>
        /// Uses the storeId argument for the request, whereas ExportPdfAsync uses the StoreId
        /// parameter.
        /// </summary>
        public async Task InitializeAsync(Guid storeId, DateTime? startDate, DateTime? endDate, Guid menuId)
        {
            try
            {
                _startDate = startDate;
                _endDate = endDate;
                _menuId = menuId;
                // Set before validation so the finally block clears it on every path, including
                // the early return for a reversed range.
                IsLoading = true;

                // A lifted comparison on nullable dates is false when either side is null, so a
                // missing date passes this check. GetValueOrDefault then turns it into 0 ticks,
                // the start of DateTime.
                if (startDate > endDate)
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralStartAndEndDateValidation"],
                        Severity.Warning);
                    return;
                }

                // The inner await gets the client for OrganisationId; the outer await performs the
                // report call. The language goes as a two-letter ISO code, e.g. "en".
                var result = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports.
                    GetReportOfProductGroupAsync(storeId,
                        startDate.GetValueOrDefault().Ticks,
                        endDate.GetValueOrDefault().Ticks,
                        StoreCultureInfo.TwoLetterISOLanguageName, menuId);

                // On failure ProductGroups and ChartModels keep whatever the previous load left in
                // them.
                if (result.Success)
                {
                    ProductGroups = result.Content;
                    InitializeChartModel(_selectedChartValueType);
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportGeneratedMessage"],
                        Severity.Success);
                }
                else
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportCouldntGenerateMessage"],
                        Severity.Error);

                // Runs after both outcomes so the table and chart show the result of this load.
                await StateHasChangedAsync();
            }
            catch (Exception e)
            {
                // Exceptions go to ErrorHandler with their message, and no snackbar is shown.
                ErrorHandler.ProcessError(e, e.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// The flag lives on the view model itself, so an expanded row stays expanded until the
        /// next successful load replaces ProductGroups.
        /// </summary>
        public void ToggleSubDataTable(RevenueOfPerProductGroupViewModel productGroupData)
        {
            productGroupData.ShowSubDataTable = !productGroupData.ShowSubDataTable;
            StateHasChanged();
        }
        protected async Task ExportExcelAsync()
        {
            try
            {
                if (ProductGroups.IsEmpty())
                    return;


                // The date format is the store culture's short date pattern plus " hh:mm", which
                // uses a 12-hour clock. The sheet name joins the stored start and end dates, each
                // formatted as dd_MM_yyyy, with " - ".
                var excelData = new ExcelFileModel()
                {
                    DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                    CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol,
                    SheetName = $"{_startDate:dd_MM_yyyy} - {_endDate:dd_MM_yyyy}",
                    Content = new ExcelContent
                    {
                        Header = new ExcelRow
                        {
                            Values = new()
                            {
                                new ExcelCell
                                {
                                    // The top-level header puts the group label at cell 0 and the
                                    // other labels at cells 2 to 6, so cell 1 has no header. Data
                                    // cells set no CellNumber, so their placement depends on
                                    // ReportExporter.
                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.ProductGroup"].Value,
                                    CellNumber = 0,
                                },
                                new ExcelCell
                                {
                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Amount"].Value,
                                    CellNumber = 2,
                                },
                                new ExcelCell
                                {
                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Revenue"].Value,
                                    CellNumber = 3,
                                },
                                new ExcelCell
                                {
                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.PercentageOfRevenue"].Value,
                                    CellNumber = 4,
                                },
                                new ExcelCell
                                {
                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.RevenueExcludeTax"].Value,
                                    CellNumber = 5
                                },
                                new ExcelCell
                                {
                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Tax"].Value,
                                    CellNumber = 6
                                }
                            }
                        },
                        Rows = ProductGroups.Select(productGroup =>
                            new ExcelRow
                            {
                                Values = new()
                                {
                                    new ExcelCell { Value = productGroup.Name },
                                    new ExcelCell { Value = productGroup.Quantity, DataType = ExcelDataTypes.Numeric },
                                    new ExcelCell { Value = productGroup.Revenue, DataType = ExcelDataTypes.Currency },
                                    new ExcelCell
                                        {
                                            Value = productGroup.PercentageOfRevenue.ToString("0.##")
                                                .Replace(",",".") + "%"
                                        },
                                    new ExcelCell { Value = productGroup.RevenueExTax, DataType = ExcelDataTypes.Currency },
                                    new ExcelCell { Value = productGroup.Tax, DataType = ExcelDataTypes.Currency },
                                },
                                SubData = new()
                                {
                                    new ExcelContent
                                    {
                                        // Each group gets exactly one sub-table with its own
                                        // header and one row per SubGroupedData entry. As in the
                                        // group rows, the percentage is text, not numeric. It is
                                        // formatted with "0.##" in the current culture, commas are
                                        // turned into dots and "%" is appended, e.g. 12.345
                                        // becomes "12.35%".
                                        Header = new ExcelRow
                                        {
                                            Values = new()
                                            {
                                                new ExcelCell
                                                {
                                                    // The sub-table header starts at cell 1, one column
                                                    // to the right of the top-level group label.
                                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.ProductGroup"].Value,
                                                    CellNumber = 1,
                                                },
                                                new ExcelCell
                                                {
                                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Amount"].Value,
                                                    CellNumber = 2,
                                                },
                                                new ExcelCell
                                                {
                                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Revenue"].Value,
                                                    CellNumber = 3,
                                                },
                                                new ExcelCell
                                                {
                                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.PercentageOfRevenue"].Value,
                                                    CellNumber = 4,
                                                },
                                                new ExcelCell
                                                {
                                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.RevenueExcludeTax"].Value,
                                                    CellNumber = 5
                                                },
                                                new ExcelCell
                                                {
                                                    Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Tax"].Value,
                                                    CellNumber = 6
                                                }
                                            }
                                        },
                                        Rows = productGroup.SubGroupedData.Select(subGroup=> new ExcelRow
                                        {
                                            Values = new()
                                            {
                                                new ExcelCell { Value = subGroup.Name },
                                                new ExcelCell { Value = subGroup.Quantity, DataType = ExcelDataTypes.Numeric },
                                                new ExcelCell { Value = subGroup.Revenue, DataType = ExcelDataTypes.Currency },
                                                new ExcelCell
                                                {
                                                    Value = subGroup.PercentageOfRevenue.ToString("0.##")
                                                        .Replace(",",".") + "%"
                                                },
                                                new ExcelCell { Value = subGroup.RevenueExTax, DataType = ExcelDataTypes.Currency },
                                                new ExcelCell { Value = subGroup.Tax, DataType = ExcelDataTypes.Currency }
                                            }
                                        }).ToList()

                                    }
                                }
                            }
                        ).ToList()
                    }
                };

                // If InitializeAsync stored a null date, .Value throws InvalidOperationException,
                // which the catch below passes to ErrorHandler.
                string fileName = $"{StoreName}_{MenuName}" +
                                  $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ReportName"]}" +
                                  $"{_startDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_{_endDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx";

                // Trims the whole name and turns spaces into underscores, e.g. "My
                // Store_All_Menu…" becomes "My_Store_All_Menu…".
                fileName = fileName.Trim().Replace(" ", "_");

                // Turns the nested model into the bytes of an .xlsx file.
                var excelByteArray = ReportExporter.ExportExcelToByteArray(excelData);


                // downloadFileFromStream receives the file name and a stream reference;
                // DotNetStreamReference lets the JavaScript side read the MemoryStream.
                await JsRuntime.InvokeVoidAsync(
                    "downloadFileFromStream", fileName,
                    new DotNetStreamReference(stream: new MemoryStream(excelByteArray)));


            }
            catch (Exception ex)
            {
                // Unlike InitializeAsync, no message text is passed along with the exception.
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Writes only the top-level groups; subgroup rows appear only in the Excel export.
        /// </summary>
        protected async Task ExportCsvAsync()
        {
            try
            {
                if (ProductGroups.IsEmpty())
                    return;

                // Six comma-joined localized labels, matching the six values in each row below.
                string headers = $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.ProductGroup"]}," +
                $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Amount"]}," +
                $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Revenue"]}," +
                $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.PercentageOfRevenue"]}," +
                $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.RevenueExcludeTax"]}," +
                $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Tax"]}";

                // CSV rows hold only the top-level groups; subgroups go only to Excel. Commas in
                // culture-formatted numbers become dots so they are not read as column breaks,
                // e.g. 12,5 becomes 12.5. Currency group separators are dropped first.
                var groupSeparator = StoreCultureInfo.NumberFormat.CurrencyGroupSeparator;
                // Values are joined with ", ". Amounts go through the store culture's currency
                // formatting, then group separators are removed and commas become dots. For
                // example, if Currency yields "1.234,50" with "." as the group separator, this
                // becomes "1234,50" and then "1234.50". The percentage is followed by " %", with a
                // space, unlike the Excel cell.
                var values =
                    ProductGroups.Select(items =>
                            $"{items.Name}, {items.Quantity}, {items.Revenue.Currency(StoreCultureInfo).Replace(groupSeparator, "").Replace(",", ".")}, {items.PercentageOfRevenue.ToString("0.##", StoreCultureInfo).Replace(",", ".")} %, {items.RevenueExTax.Currency(StoreCultureInfo).Replace(groupSeparator, "").Replace(",", ".")}, {items.Tax.Currency(StoreCultureInfo).Replace(groupSeparator, "").Replace(",", ".")}")
                        .ToArray();

                // Built from the same parts as the Excel file name, but with a .csv extension.
                string fileName = $"{StoreName}_{MenuName}" +

                                  $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ReportName"]}" +
                                  $"{_startDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_" +
                                  $"{_endDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.csv".Trim().Replace(" ", "_");



                // Combines the header line and the row strings into the bytes of the CSV file.
                var fileBytes = ReportExporter.ExportCsvToByteArray(headers, values);

                // Same browser download call as the Excel export.
                await JsRuntime.InvokeVoidAsync(
                    "downloadFileFromStream", fileName,
                    new DotNetStreamReference(stream: new MemoryStream(fileBytes)));
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Does not check ProductGroups, so it can run before any load. In that case the null dates
        /// become 0 ticks and _menuId is Guid.Empty.
        /// </summary>
        protected async Task ExportPdfAsync()
        {
            try
            {
                // Uses the StoreId parameter and the range and menu stored by the last
                // InitializeAsync call.
                var responseModel = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports
                    .GetReportOfProductGroupPdfAsync(StoreId, _startDate.GetValueOrDefault().Ticks,
                        _endDate.GetValueOrDefault().Ticks,
                        StoreCultureInfo.TwoLetterISOLanguageName, _menuId);

                // Downloads only on success and shows no message on failure. The file name is
                // today's local date as yyyy-MM-dd, a hyphen and a localized name.
                if (responseModel.Success)
                    await JsRuntime.InvokeVoidAsync(
                        "downloadFileFromStream",
                        $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportPDFName"]}",
                        new DotNetStreamReference(stream: new MemoryStream(responseModel.Content)));
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }
        /// <summary>
        /// The export options depend on the caller holding the Finance ReportsExport claim, as
        /// checked by AuthorizationControl.
        /// </summary>
        public bool IsEnabledReportsExport() => AuthorizationControl(ApplicationClaims.Finance.ReportsExport);
    }
}
