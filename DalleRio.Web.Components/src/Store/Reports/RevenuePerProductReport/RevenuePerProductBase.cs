/*
 * Loads a store's revenue-per-product report from the web API for a date range and menu, turns it
 * into chart data, and offers Excel, CSV and PDF downloads plus a larger chart in a dialog.
 * InitializeAsync writes the filter into ProductDataList, sends it to the API, and on success
 * replaces ProductDataList with the response. Every export then reads its filter, rows and dates
 * from that shared state, so InitializeAsync has to run first. Each export builds a byte array,
 * wraps it in a stream and hands it to the browser's downloadFileFromStream function. Any
 * exception is passed to ErrorHandler and not rethrown.
 */
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Clients;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Web.Components.Store.Reports.ChartDialog;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views.Reports.ProductReport;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;
using ApexCharts;

namespace DalleRio.Web.Components.Store.Reports.RevenuePerProductReport;

public class RevenuePerProductBase : MudComponentBase
{
    /// <summary>
    /// Used as the leading part of the Excel and CSV file names.
    /// </summary>
    [Parameter] public string StoreName { get; set; } = "";

    /// <summary>
    /// Added to file names only when ProductDataList.MenuId is not Guid.Empty.
    /// </summary>
    [Parameter] public string MenuName { get; set; } = "All_Menu";


    [Parameter] public int FilterRowCount { get; set; } = 2;


    protected ApexChart<ChartModel>? chart;
    /// <summary>
    /// Both the chart and the dialog opened by OpenGraphOnDialog start in this mode.
    /// </summary>
    SeriesType _selectedChartType = SeriesType.RadialBar;

    [Inject] private Clients.IWebApiClientProvider WebApiClientProvider { get; set; }

    [Inject] private IJSRuntime JsRuntime { get; set; }

    [Inject] private IChartService ChartService { get; set; }

    [Parameter] public Guid StoreId { get; set; }
    [Parameter] public Guid OrganisationId { get; set; }

    /// <summary>
    /// Holds the request filter before the API call and the report content after it; the exports
    /// and the chart read from here.
    /// </summary>
    public ProductDataListViewModel? ProductDataList { get; set; } = new();

    [Parameter] public System.Globalization.CultureInfo StoreCultureInfo { get; set; } = null!;
    [Parameter] public TimeZoneInfo TimeZoneInfo { get; set; } = null!;

    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }

    public SeriesType SelectedChartType
    {
        get => _selectedChartType;
        // Changing the type re-renders both the component and the chart, so the chart reference
        // must already be bound before this setter runs.
        set
        {
            _selectedChartType = value;
            StateHasChanged();
            chart!.RenderAsync();
        }
    }

    public IEnumerable<ChartModel>? ChartModels { get; set; } = new List<ChartModel>();

    public async Task InitializeAsync(Guid storeId, DateTime? startDate, DateTime? endDate, Guid menuId, bool isFutureOrder)
    {
        // Start and end are stored as ticks for the API call; a null date throws here before any
        // request is sent.
        ProductDataList.StoreId = storeId;
        ProductDataList.Start = startDate!.Value.Ticks;
        ProductDataList.End = endDate!.Value.Ticks;
        // Guid.Empty means no menu filter; the exports test for this value to decide whether
        // MenuName goes into the file name.
        ProductDataList.MenuId = menuId.IsNotNull() ? menuId : Guid.Empty;

        StartDate = startDate;
        EndDate = endDate;

        var productReportResponse =
            await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports
                .GetProductReportAsync(ProductDataList.StoreId, ProductDataList.Start, ProductDataList.End, ProductDataList.MenuId, isFutureOrder);

        // On failure ProductDataList keeps only the request filter, and ChartModels keeps the
        // result of the previous successful load.
        if (productReportResponse.Success)
        {
            ProductDataList = productReportResponse.Content;
            ChartModels = ChartService.ProductDataListViewModelConvertToChartModel(ProductDataList);
        }

        await StateHasChangedAsync();
    }

    public async Task ExportExcelAsync()
    {
        try
        {
            if (ProductDataList.IsNull()) return;

            // The time part uses "hh", which .NET formats as a 12-hour clock. The sheet is named
            // from both dates in dd_MM_yyyy form.
            var file = new ExcelFileModel
            {
                DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol,
                SheetName = $"{StartDate:dd_MM_yyyy} - {EndDate:dd_MM_yyyy}",
                Content = new ExcelContent
                {
                    Header = new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ExportData.Product"].Value, CellNumber = 0},
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ExportData.Revenue"].Value, CellNumber = 1},
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ExportData.PercentageOfRevenue"].Value, CellNumber = 2},
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ExportData.NumberOfTimesOrdered"].Value, CellNumber = 3}
                        }
                    },
                    Rows = ProductDataList.ProductGroupedDataViewModels.Select(product =>
                            new ExcelRow
                            {
                                Values = new List<ExcelCell>
                                {
                                    new()
                                    {
                                        // The name cell has no DataType, while the revenue and
                                        // count cells are typed as money and number.
                                        Value = product.ProductName,
                                    },
                                    new()
                                    {
                                        Value =product.Revenue,
                                        DataType = ExcelDataTypes.Money,
                                    },
                                    new()
                                    {
                                        Value =
                                            $"{product.PercentageOfTotalRevenue(ProductDataList.ProductGroupedDataViewModels.Sum(x => x.Revenue))}%"
                                    },
                                    new()
                                    {
                                        Value =product.OrderedAmount,
                                        DataType = ExcelDataTypes.Number,
                                    },
                                }
                            })
                        .ToList(),
                }
            };

            var fileStream = ReportExporter.ExportExcelToByteArray(file);

            // The menu suffix goes in only when a menu filter was applied.
            var menu = ProductDataList.MenuId == Guid.Empty ? string.Empty : "_" + MenuName;

            // Spaces become underscores after trimming, so "My Store" becomes "My_Store". Unlike
            // the CSV name, no underscore is added before the report name.
            var filename =
                $"{StoreName}{menu}{L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ReportName"]}{StartDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_{EndDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx"
                    .Trim()
                    .Replace(" ", "_");

            // The bytes are streamed to a JavaScript function that the host page must define.
            await JsRuntime.InvokeVoidAsync("downloadFileFromStream", filename,
                new DotNetStreamReference(new MemoryStream(fileStream)));
        }
        catch (Exception e)
        {
            // Errors are reported through ErrorHandler rather than rethrown, so the caller always
            // sees a completed task.
            ErrorHandler.ProcessError(e);
        }
    }

    public async Task ExportCsvAsync()
    {
        try
        {
            if (ProductDataList.IsNull()) return;

            // The header labels are joined with commas but not passed through CsvField, unlike the
            // data fields.
            var headerRows =
                $"{L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ExportData.Product"]},{L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ExportData.Revenue"]},{L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ExportData.PercentageOfRevenue"]},{L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ExportData.NumberOfTimesOrdered"]}";
            // Fields are joined with "," and the name, amount and percentage are quoted, so commas
            // in a product name or in the formatted currency stay within one field.
            var dataRows = ProductDataList.ProductGroupedDataViewModels!.Select(items =>
                $"{CsvField(items.ProductName)},{CsvField(items.Revenue.Currency(StoreCultureInfo))},{CsvField(items.PercentageOfTotalRevenue(ProductDataList.ProductGroupedDataViewModels.Sum(x => x.Revenue)) + " %")},{items.OrderedAmount}").ToArray();

            var menu = ProductDataList.MenuId == Guid.Empty ? string.Empty : "_" + MenuName;

            // Same pattern as the Excel name, with an underscore before the report name and a .csv
            // extension.
            var filename =
                $"{StoreName}{menu}_{L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ReportName"]}{StartDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_{EndDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.csv"
                    .Trim()
                    .Replace(" ", "_");

            var fileStream = ReportExporter.ExportCsvToByteArray(headerRows, dataRows);

            await JsRuntime.InvokeVoidAsync("downloadFileFromStream", filename,
                new DotNetStreamReference(new MemoryStream(fileStream)));
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// Wraps a value in double quotes and doubles any inner quotes, so He said "hi" becomes "He
    /// said ""hi""". Null gives an empty quoted field.
    /// </summary>
    private static string CsvField(string? value)
    {
        return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
    }

    public Task OpenGraphOnDialog()
    {
        // Backdrop clicks are disabled, so only Escape or the close button dismisses the dialog.
        DialogOptions options = new DialogOptions
        {
            MaxWidth = MaxWidth.Large,
            NoHeader = false,
            FullWidth = true,
            CloseButton = true,
            CloseOnEscapeKey = true,
            DisableBackdropClick = true
        };
        DialogParameters parameters = new DialogParameters();
        // The dialog gets the current chart type and data, so it shows what the page shows at the
        // moment it opens.
        parameters.Add("SeriesType", SelectedChartType);
        parameters.Add("ChartModels", ChartModels);
        // Show is not awaited, and the method returns as soon as the dialog is requested.
        DialogService.Show<ChartDialog.ChartDialog>(string.Empty, parameters, options);


        return Task.CompletedTask;
    }

    public async Task ExportPdfAsync()
    {
        // Reuses the store, range and menu from the last InitializeAsync call, so the PDF covers
        // the same filter as the screen. Unlike the other exports, this has no null check.
        try
        {
            var pdfReportResponse =
                await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports.GetProductReportPdfAsync(ProductDataList!.StoreId, ProductDataList.Start,
                    ProductDataList.End,
                    ProductDataList.MenuId);
            if (pdfReportResponse.Success)
            {
                // The name starts with the current date in yyyy-MM-dd form and adds no extension
                // itself. If the response is unsuccessful, nothing is downloaded and no error is
                // raised.
                await JsRuntime.InvokeVoidAsync("downloadFileFromStream", $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.ExportPDFName"]}",
                    new DotNetStreamReference(new MemoryStream(pdfReportResponse.Content)));
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public bool IsEnabledReportsExport()
    {
        // Export actions are available only to users who hold the finance report-export claim.
        return AuthorizationControl(ApplicationClaims.Finance.ReportsExport);
    }
}
