/*
 * Loads a store's revenue broken down by hour for a date range and optional menu, shows it as an
 * ApexCharts chart, and exports the same rows as Excel or CSV or fetches a server-built PDF.
 * InitializeAsync has to run first. It records the range and menu that every export reuses and
 * fills PerHourDataModelList, from which ChartModels is rebuilt each time the value type changes.
 * Changing the chart type or value type redraws the chart at once. All downloads go through the
 * JavaScript function downloadFileFromStream. The load and export methods catch exceptions and
 * pass them to ErrorHandler instead of rethrowing.
 */
using ApexCharts;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Reports.ChartDialog;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Components.Store.Reports.RevenueReport
{
    /// <summary>
    /// Snackbar, L, DialogService, ErrorHandler, IsLoading, StateHasChangedAsync and
    /// AuthorizationControl are not declared in this class and come from MudComponentBase.
    /// </summary>
    public class PerHourBase : MudComponentBase
    {

        [Inject]
        private IWebApiClientProvider WebApiClientProvider { get; set; }

        [Inject]
        private IChartService ChartService { get; set; }

        [Inject]
        private IJSRuntime JSRuntime { get; set; }


        [Parameter]
        public Guid StoreId { get; set; }

        [Parameter]
        public Guid OrganisationId { get; set; }

        [Parameter]
        public System.Globalization.CultureInfo StoreCultureInfo { get; set; }

        /// <summary>
        /// Used only to turn the start and end dates into text for the export file names.
        /// </summary>
        [Parameter]
        public TimeZoneInfo TimeZoneInfo { get; set; } = TimeZoneInfo.Local;

        [Parameter]
        public string StoreName { get; set; } = "";

        /// <summary>
        /// Appears in export file names only when MenuId is not Guid.Empty.
        /// </summary>
        [Parameter]
        public string MenuName { get; set; } = "All_Menu";

        [Parameter]
        public int FilterRowCount { get; set; } = 2;

        /// <summary>
        /// Holds the rows from the last successful load, and a failed load keeps the previous rows.
        /// The chart models and the Excel and CSV exports all read from this list.
        /// </summary>
        public List<PerWeekdayAndTimeDataModel> PerHourDataModelList { get; set; } = new();

        /// <summary>
        /// InitializeAsync sets StartDate, EndDate and MenuId before it validates them, so they
        /// hold the latest request even when that request is rejected.
        /// </summary>
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Guid.Empty selects the file name variant that leaves out the menu segment.
        /// </summary>
        public Guid MenuId { get; set; }


        public SeriesType SelectedChartType
        {
            get => _selectedChartType;
            set
            {
                _selectedChartType = value;
                StateHasChanged();
                // The render task is not awaited, so the setter returns before the chart has
                // redrawn.
                chart.RenderAsync();
            }
        }

        private SeriesType _selectedChartType = (SeriesType)5;


        public ChartValueType SelectedChartValueType
        {
            get => _selectedChartValueType;
            set
            {
                _selectedChartValueType = value;
                // The models are rebuilt before rendering, so the chart shows figures of the newly
                // chosen value type.
                InitializeChartModel(value);

                StateHasChanged();
                chart.RenderAsync();
            }
        }

        /// <summary>
        /// Starts as default(ChartValueType), the zero value, until a value is assigned.
        /// </summary>
        private ChartValueType _selectedChartValueType;


        public IEnumerable<ChartModel> ChartModels { get; set; } = new List<ChartModel>();

        /// <summary>
        /// ChartService builds the models from the current rows. ChartModels is replaced with a new
        /// sequence rather than changed in place, so anything holding the old sequence keeps the
        /// old data.
        /// </summary>
        private void InitializeChartModel(ChartValueType chartValueType)
        {
            ChartModels = ChartService.ConvertToChartModelForPerHour(PerHourDataModelList, chartValueType);
            StateHasChanged();
        }

        protected ApexChart<ChartModel> chart;

        /// <summary>
        /// The dialog receives the chart type and models as they are when it opens. MudBlazor binds
        /// each DialogParameters key by name to a parameter of ChartDialog, so the keys must match
        /// those names. Clicking the backdrop does not close the dialog.
        /// </summary>
        public Task OpenGraphOnDialog()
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
                { "SeriesType", SelectedChartType },
                { "ChartModels", ChartModels}
            };

            DialogService.Show<ChartDialog.ChartDialog>(string.Empty, parameters, options);

            return Task.CompletedTask;
        }


        /// <summary>
        /// The request uses the storeId argument, while ExportPdfAsync uses the StoreId parameter.
        /// </summary>
        public async Task InitializeAsync(Guid storeId, DateTime? startDate, DateTime? endDate, Guid menuId)
        {
            try
            {
                StartDate = startDate;
                EndDate = endDate;
                MenuId = menuId;
                IsLoading = true;

                // A lifted comparison with a null operand is false. A missing date therefore
                // passes this check, and GetValueOrDefault sends 0 ticks for it.
                if (startDate > endDate)
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralStartAndEndDateValidation"], Severity.Warning);
                }
                else
                {
                    // The first await gets the client for OrganisationId and the second makes the
                    // hourly request. Dates travel as ticks, together with the culture name and
                    // menu id.
                    var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                        .Stores.Reports.GetAsHourlyAsync(storeId, startDate!.GetValueOrDefault().Ticks, endDate!.GetValueOrDefault().Ticks, StoreCultureInfo.Name, menuId);

                    if (response.Success)
                    {
                        PerHourDataModelList = response.Content.ToList();
                        // The chart is rebuilt with whichever value type is currently selected.
                        InitializeChartModel(SelectedChartValueType);

                        // An empty successful result shows no message but still clears the loading
                        // state below.
                        if (PerHourDataModelList.IsNotNullOrEmpty())
                        {
                            Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportGeneratedMessage"], Severity.Success);
                        }
                    }
                    else
                    {
                        // Returning here skips the reset below, so IsLoading is cleared before
                        // returning; the catch block clears it as well.
                        Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportCouldntGenerateMessage"], Severity.Error);
                        IsLoading = false;
                        await StateHasChangedAsync();
                        return;
                    }
                }
                // Reached after the date warning and after a successful load.
                IsLoading = false;
                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                IsLoading = false;
                StateHasChanged();
                ErrorHandler.ProcessError(ex, ex.Message);
            }
        }

        public async Task ExportExcelAsync()
        {
            try
            {
                // Nothing is exported until a load has returned rows.
                if (PerHourDataModelList.IsEmpty())
                {
                    return;
                }

                // The time format is the store's short date pattern plus 12-hour hh:mm. For en-US
                // this gives "M/d/yyyy hh:mm".
                var excelMode = new ExcelFileModel
                {
                    DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                    CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol
                };

                // The sheet name always uses dd_MM_yyyy, whatever the store culture. A null date
                // leaves its side of the name empty.
                excelMode.SheetName = $"{StartDate:dd_MM_yyyy} - {EndDate:dd_MM_yyyy}";

                // Header cells carry explicit CellNumber values 0 to 4. Row cells set none and are
                // listed in the same order as the header.
                excelMode.Content = new ExcelContent
                {
                    Header = new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new() { Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportData.Time"].Value, CellNumber = 0 },
                            new() { Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportData.Orders"].Value, CellNumber = 1 },
                            new() { Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportData.PercentageOfOrders"].Value, CellNumber = 2 },
                            new() { Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportData.Revenue"].Value, CellNumber = 3 },
                            new() { Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportData.PercentageOfRevenue"].Value, CellNumber = 4 },
                        }
                    },

                    Rows = PerHourDataModelList.Select(dataModel => new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new() {  Value = dataModel.DisplayName },
                            new() {  Value = dataModel.OrderCount, DataType = ExcelDataTypes.Int },
                            new() {  Value = dataModel.PercentageOfOrders.ToString("0.##").Replace(",", ".") + "%" },
                            new() {  Value = dataModel.Revenue, DataType = ExcelDataTypes.Decimal },
                            new() {  Value = dataModel.PercentageOfRevenue.ToString("0.##").Replace(",", ".") + "%"  },
                        }
                    }).ToList()
                };

                var result = ReportExporter.ExportExcelToByteArray(excelMode);

                // The menu variant inserts "_" plus MenuName after the store name. Both dates go
                // through ShortDate with the store culture and time zone.
                var reportName = MenuId == Guid.Empty
                     ? $"{StoreName}{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ReportName"]}{StartDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_{EndDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx"
                     : $"{StoreName}_{MenuName}{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ReportName"]}{StartDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_{EndDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx";


                // A store name like "Main Street" becomes "Main_Street" in the file name.
                var fileName = reportName.Trim().Replace(" ", "_");
           
                // The bytes are wrapped in a stream reference so the browser-side function can
                // read them as a stream.
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName, new DotNetStreamReference(new MemoryStream(result)));
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e, null);
            }
        }

        public async Task ExportCsvAsync()
        {
            try
            {
                if (PerHourDataModelList.IsEmpty())
                {
                    return;
                }

                // The five localized column names follow the same order as each data row below.
                string headerCsv = $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportData.Time"]},{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportData.Orders"]},{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportData.PercentageOfOrders"]},{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportData.Revenue"]},{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportData.PercentageOfRevenue"]}";

                // Fields are joined with ", ", and each percentage has a space before "%". Group
                // separators are removed from the currency text before commas become dots. So
                // "1.234,50" in a culture whose group separator is "." becomes "1234.50", and a
                // thousands comma never turns into a decimal point.
                var values = PerHourDataModelList.Select(items =>
                               $"{items.DisplayName}, {items.OrderCount}, {items.PercentageOfOrders.ToString("0.##").Replace(",", ".")} %, {items.Revenue.Currency(StoreCultureInfo).Replace(StoreCultureInfo.NumberFormat.CurrencyGroupSeparator, string.Empty).Replace(",", ".")}, {items.PercentageOfRevenue.ToString("0.##").Replace(",", ".")} %")
                               .ToArray();

                // Despite its name, this string is used only to build the download file name.
                var headLineRow = $"{StoreName}{(MenuId == Guid.Empty ? string.Empty : "_" + MenuName)}{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ReportName"]}{StartDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_{EndDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.csv";

                var fileName = (headLineRow.Trim().Replace(" ", "_"));

                var result = ReportExporter.ExportCsvToByteArray(headerCsv, values);
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName, new DotNetStreamReference(new MemoryStream(result)));
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e, null);
            }
        }

        /// <summary>
        /// Unlike the Excel and CSV exports, this has no empty-list check; the server builds the
        /// PDF from the stored range and menu.
        /// </summary>
        public async Task ExportPdfAsync()
        {
            try
            {
                // Uses the StoreId parameter with the stored range and menu. A null date is sent
                // as 0 ticks.
                var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports.GetAsHourlyPdfAsync(StoreId, StartDate!.GetValueOrDefault().Ticks, EndDate!.GetValueOrDefault().Ticks, StoreCultureInfo.Name, MenuId);

                if (response.Success)
                {
                    // The name is the current local date plus a localized suffix, and no extension
                    // is added here. A response without Success does nothing and shows no message.
                    await JSRuntime.InvokeVoidAsync("downloadFileFromStream",
                        $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.ExportPDFName"]}",
                        new DotNetStreamReference(new MemoryStream(response.Content)));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// True only when the current user holds the Finance reports-export claim, as checked by
        /// AuthorizationControl.
        /// </summary>
        public bool IsEnabledReportsExport()
        {
            return AuthorizationControl(ApplicationClaims.Finance.ReportsExport);
        }
    }
}
