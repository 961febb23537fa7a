/*
 * Loads a revenue-per-provider report for one store through the web API client, shows it as an
 * ApexCharts chart, and exports it as Excel, CSV or PDF. ProviderDataList is shared state:
 * GetProviderDataAsync writes the filter into it, sends it, and replaces it with the server's
 * result. Every later step then reads it. ChartService turns that result into ChartModels for the
 * chart and the chart dialog. Excel and CSV files are built in the browser session from the loaded
 * data, while the PDF is built by the server from the same filter object. Each file reaches the
 * user through the JavaScript function downloadFileFromStream.
 */
using ApexCharts;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Web.Components.Store.Reports.ChartDialog;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Clients;

namespace DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport
{
    public class RevenuePerProviderBase : MudComponentBase
    {
        /// <summary>
        /// The rendered chart instance; the SelectedChartType setter calls RenderAsync on it, so it
        /// must be assigned before the chart type is changed.
        /// </summary>
        protected ApexChart<ChartModel> chart;

        [Parameter]
        public TimeZoneInfo TimeZoneInfo { get; set; } = TimeZoneInfo.Local;

        [Inject]
        private IWebApiClientProvider WebApiClientProvider { get; set; }

        [Parameter]
        public Guid StoreId { get; set; }

        [Parameter]
        public Guid OrganisationId { get; set; }

        [Parameter]
        public string StoreName { get; set; } = "";

        /// <summary>
        /// Appears in export file names only when a specific menu is selected, with spaces replaced
        /// by underscores.
        /// </summary>
        [Parameter]
        public string MenuName { get; set; } = "All_Menu";

        [Parameter]
        public int FilterRowCount { get; set; } = 2;

        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        [Inject]
        private IChartService ChartService { get; set; }

        /// <summary>
        /// Replaced after each successful load and passed unchanged to the chart dialog.
        /// </summary>
        public IEnumerable<ChartModel> ChartModels { get; set; } = new List<ChartModel>();

        /// <summary>
        /// Must be set before exporting, because Excel and CSV formatting read its date and
        /// currency settings.
        /// </summary>
        [Parameter]
        public CultureInfo StoreCultureInfo { get; set; }

        private SeriesType _selectedChartType = SeriesType.Bar;
        public SeriesType SelectedChartType
        {
            get => _selectedChartType;
            // Setting the type rerenders both the component and the chart, so the new series type
            // shows at once without reloading data.
            set
            {
                _selectedChartType = value;
                StateHasChanged();
                chart.RenderAsync();
            }
        }

        /// <summary>
        /// Serves as both the request filter and the last result, so exports reuse whatever Start,
        /// End and MenuId the last response carried.
        /// </summary>
        public ProviderDataListViewModel ProviderDataList { get; set; } = new ProviderDataListViewModel();

        public async Task GetProviderDataAsync(Guid storeId, DateTime? startDate, DateTime? endDate, Guid menuId)
        {
            try
            {
                ProviderDataList.StoreId = storeId;
                // Both dates are dereferenced with .Value, so a null start or end throws
                // InvalidOperationException before any request is sent, which the catch below hands
                // to ErrorHandler.
                ProviderDataList.Start = startDate.Value.Ticks;
                ProviderDataList.End = endDate.Value.Ticks;
                ProviderDataList.MenuId = menuId;

                // Set only after the filter is written, so a null-date failure never turns the
                // loading flag on.
                IsLoading = true;

                var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
                var response = await webApiClient.Stores.Reports.GetProviderReportAsync(ProviderDataList);
                // On an unsuccessful response the previous data and chart models stay in place and
                // no error is reported, but the loading flag is still cleared below.
                if (response.Success)
                {
                    ProviderDataList = response.Content;
                    ChartModels = ChartService.ProviderDataListViewModelConvertToChartModel(ProviderDataList);
                }

                IsLoading = false;

                await StateHasChangedAsync();
            }
            catch (Exception e)
            {
                // The loading flag is reset here too, so a failed request does not leave the
                // component stuck in the loading state.
                IsLoading = false;
                ErrorHandler.ProcessError(e, e.Message);
                await StateHasChangedAsync();
            }
        }

        public async Task ExportExcelAsync()
        {
            try
            {
                // With no provider groups loaded, the method returns without producing a file.
                if (ProviderDataList.ProviderGroupedDataViewModels.IsEmpty())
                {
                    return;
                }

                // Start and End hold tick counts, so they are turned back into DateTime values to
                // name the sheet, in day_month_year form.
                var startDate = new DateTime(ProviderDataList.Start);
                var endDate = new DateTime(ProviderDataList.End);

                // The date format appends " hh:mm", which is a 12-hour clock pattern, to the
                // culture's short date pattern.
                var bytes = ReportExporter.ExportExcelToByteArray(new ExcelFileModel
                {
                    DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                    CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol,
                    SheetName = $"{startDate:dd_MM_yyyy} - {endDate:dd_MM_yyyy}",
                    Content = new ExcelContent
                    {
                        Header = new ExcelRow
                        {
                            Values = new List<ExcelCell>
                            {
                                new()
                                {
                                    // Header cells carry explicit column indexes 0 to 4, and each
                                    // data row below lists its cells in the same order.
                                    Value = L["Provider"].Value,
                                    CellNumber = 0
                                },
                                new()
                                {
                                    Value = L["Orders"].Value,
                                    CellNumber = 1
                                },
                                new()
                                {
                                    Value = L["Revenue"].Value,
                                    CellNumber = 2
                                },
                                new()
                                {
                                    Value = L["PercentageOfTotalRevenue"].Value,
                                    CellNumber = 3
                                },
                                new()
                                {
                                    Value = L["CountOfUniqueCustomers"].Value,
                                    CellNumber = 4
                                }
                            }
                        },
                        Rows = ProviderDataList.ProviderGroupedDataViewModels
                            .Select(groupedData =>
                                new ExcelRow
                                {
                                    Values = new List<ExcelCell>
                                    {
                                        new()
                                        {
                                            // Each row's percentage receives the revenue sum over
                                            // all groups, recomputed per row; for group revenues
                                            // 300 and 100, both rows pass 400.
                                            Value = groupedData.ProviderName,
                                        },
                                        new()
                                        {
                                            Value = groupedData.ProviderDataViewModels.Count(),
                                        },
                                        new()
                                        {
                                            Value = groupedData.Revenue,
                                            DataType = ExcelDataTypes.Currency
                                        },
                                        new()
                                        {
                                            Value = groupedData.PercentageOfTotalRevenue(
                                                ProviderDataList.ProviderGroupedDataViewModels
                                                    .Sum(i => i.Revenue)),
                                            DataType = ExcelDataTypes.Numeric
                                        },
                                        new()
                                        {
                                            Value = groupedData.UniqueCustomers,
                                            DataType = ExcelDataTypes.Numeric
                                        }
                                    }
                                })
                            .ToList()
                    }
                });

                // Without a menu the name is store name, report name, start date, end date; with a
                // menu, "_" plus the menu name is inserted after the store name. For example,
                // store "Cafe" and menu "Lunch Menu" give "Cafe_Lunch_Menu" followed by the rest.
                var fileName = ProviderDataList.MenuId == Guid.Empty
                    ? $"{StoreName}{L["DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport.ReportName"]}{new DateTime(ProviderDataList.Start).ShortDate(StoreCultureInfo, TimeZoneInfo)}_{new DateTime(ProviderDataList.End).ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx"
                    : $"{StoreName}_{MenuName.Replace(" ", "_")}{L["DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport.ReportName"]}{new DateTime(ProviderDataList.Start).ShortDate(StoreCultureInfo, TimeZoneInfo)}_{new DateTime(ProviderDataList.End).ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx";

                // The false argument is leaveOpen, so the memory stream is disposed by the stream
                // reference after it is sent to the browser.
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName,
                    new DotNetStreamReference(stream: new MemoryStream(bytes), false));
            }
            catch (Exception exception)
            {
                // Failures in building or downloading the file go to the shared error handler with
                // no custom message.
                ErrorHandler.ProcessError(exception, null);
            }
        }

        public async Task ExportCsvAsync()
        {
            try
            {
                if (ProviderDataList.ProviderGroupedDataViewModels.IsEmpty())
                {
                    return;
                }

                // Fields are joined by a comma, matching the row format below.
                var header = $"{L["Provider"]},{L["Orders"]},{L["Revenue"]},{L["PercentageOfTotalRevenue"]},{L["CountOfUniqueCustomers"]}";

                // Text fields are quoted so commas inside names or formatted amounts do not split
                // into extra CSV columns.
                var rows = ProviderDataList.ProviderGroupedDataViewModels
                    .Select(items =>
                            $"{CsvField(items.ProviderName)},{items.ProviderDataViewModels.Count()},{CsvField(items.Revenue.Currency(StoreCultureInfo))},{CsvField($"{items.PercentageOfTotalRevenue(ProviderDataList.ProviderGroupedDataViewModels.Sum(i => i.Revenue))}%")},{items.UniqueCustomers}")
                    .ToArray();

                // Produces the same naming rule as the Excel export, as a prefix that stays empty
                // when no menu is selected.
                var menuNameLine = ProviderDataList.MenuId == Guid.Empty ? string.Empty : "_" + MenuName.Replace(" ", "_");
                var fileName = $"{StoreName}{menuNameLine}{L["DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport.ReportName"]}{new DateTime(ProviderDataList.Start).ShortDate(StoreCultureInfo, TimeZoneInfo)}_{new DateTime(ProviderDataList.End).ShortDate(StoreCultureInfo, TimeZoneInfo)}.csv";
                // Header and rows are given separately to the exporter, which turns them into the
                // file bytes.
                var bytes = ReportExporter.ExportCsvToByteArray(header, rows);

                // Uses the same browser download path as the Excel export.
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName,
                    new DotNetStreamReference(stream: new MemoryStream(bytes), false));
            }
            catch (Exception exception)
            {
                // Export failures are reported with no custom message.
                ErrorHandler.ProcessError(exception, null);
            }
        }

        /// <summary>
        /// The dialog gets the current chart type and chart models, so it shows the same data as
        /// the inline chart. Show is not awaited, and a completed task is returned at once.
        /// </summary>
        public Task OpenGraphOnDialog()
        {
            // Backdrop clicks are disabled, so the dialog closes only through its close button or
            // the Escape key.
            var options = new DialogOptions
            {
                MaxWidth = MaxWidth.ExtraLarge,
                NoHeader = false,
                FullWidth = true,
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = true
            };

            var parameters = new DialogParameters
            {
                { nameof(ChartDialogBase.SeriesType), SelectedChartType },
                { nameof(ChartDialogBase.ChartModels), ChartModels },
            };

            // The dialog is opened with an empty title.
            DialogService.Show<ChartDialog.ChartDialog>(string.Empty, parameters, options);

            return Task.CompletedTask;
        }

        public async Task ExportPdfAsync()
        {
            // Unlike the other exports there is no empty-data check here, so the current filter is
            // always sent.
            try
            {
                var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
                // The server builds the PDF from the current filter object and returns its bytes
                // as the response content.
                var response = await webApiClient.Stores.Reports.GetProviderReportPdfAsync(ProviderDataList);

                if (response.Success)
                {
                    // The file name starts with the client's local current date, in year-month-day
                    // form, followed by the localized PDF name, which supplies any extension.
                    await JSRuntime.InvokeVoidAsync("downloadFileFromStream",
                        $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport.ExportPDFName"]}",
                        new DotNetStreamReference(stream: new MemoryStream(response.Content), false));
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the API client call, is passed to the error handler.
                ErrorHandler.ProcessError(ex);
            }
        }

        private static string CsvField(string value)
        {
            // A field is wrapped in double quotes, and each inner quote is doubled; He said "hi"
            // becomes "He said ""hi""". A null value becomes an empty quoted field, "".
            return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        public bool IsEnabledReportsExport()
        {
            // Exports should be offered only when the user holds the finance reports-export claim.
            return AuthorizationControl(ApplicationClaims.Finance.ReportsExport);
        }
    }
}
