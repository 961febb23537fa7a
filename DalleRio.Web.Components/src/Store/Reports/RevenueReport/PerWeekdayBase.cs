/*
 * Loads a store's per-weekday order and revenue figures for a date range and menu, turns them into
 * chart models for an ApexCharts chart, and exports the same rows as Excel, CSV or a server-built
 * PDF. InitializeAsync has to run first: it saves the range and menu id that the exports reuse,
 * fetches the rows into PerWeekdayDataModelList and rebuilds ChartModels from them. Changing the
 * chart type or value type re-renders the same chart. Every download goes through the JavaScript
 * function downloadFileFromStream, which is given a .NET stream reference.
 */
using ApexCharts;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Clients;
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

namespace DalleRio.Web.Components.Store.Reports.RevenueReport;

public class PerWeekdayBase: MudComponentBase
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
    public TimeZoneInfo TimeZoneInfo { get; set; } = TimeZoneInfo.Local;
    [Parameter]
    public string StoreName { get; set; } = "";
    [Parameter]
    public string MenuName { get; set; } = "All_Menu";
    [Parameter]
    public int FilterRowCount { get; set; } = 2;

    [Parameter]
    public System.Globalization.CultureInfo StoreCultureInfo { get; set; }

    /// <summary>
    /// Set only by InitializeAsync, even when the date check fails, and read again by every export,
    /// so exports follow the last requested range and menu.
    /// </summary>
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public Guid MenuId { get; set; }

    /// <summary>
    /// Empty until a load succeeds, so the Excel and CSV exports return without doing anything
    /// before then.
    /// </summary>
    public List<PerWeekdayAndTimeDataModel> PerWeekdayDataModelList { get; set; } = new();

    protected ApexChart<ChartModel> chart;
    
    public IEnumerable<ChartModel> ChartModels { get; set; } = new List<ChartModel>();

    /// <summary>
    /// Pie is the series type the chart and the dialog get until the user picks another.
    /// </summary>
    private      SeriesType     _selectedChartType = SeriesType.Pie;
    public SeriesType SelectedChartType
    {
        get => _selectedChartType;
        set
        {
            _selectedChartType = value;
            // The component re-renders first so the chart sees the new type, and then the chart
            // itself is asked to draw again.
            StateHasChanged();
            chart.RenderAsync();
        }
    }

    /// <summary>
    /// Starts at the enum's default member until the user picks another.
    /// </summary>
    private ChartValueType _selectedChartValueType;

    public ChartValueType SelectedChartValueType
    {
        get => _selectedChartValueType;
        set
        {
            _selectedChartValueType = value;
            // Changing the value type only reshapes the cached rows into new chart models; no new
            // request is sent.
            InitializeChartModel(value);
            StateHasChanged();
            chart.RenderAsync();
        }
    }

    /// <summary>
    /// Builds the models from the rows already held, so calling it before a successful load yields
    /// models for an empty list.
    /// </summary>
    private void InitializeChartModel(ChartValueType chartValueType)
    {
        ChartModels = ChartService.ConvertToChartModelForPerWeekday(PerWeekdayDataModelList, chartValueType);
        StateHasChanged();
    }
    
    public Task OpenGraphOnDialog()
    {
        // With backdrop clicks disabled, the dialog closes only through its close button or the
        // Escape key.
        DialogOptions maxWidth = new()
        {
            MaxWidth = MaxWidth.Large,
            NoHeader = false,
            FullWidth = true,
            CloseButton = true,
            CloseOnEscapeKey = true,
            DisableBackdropClick = true
        };
        var parameters = new DialogParameters();
        parameters.Add("SeriesType", SelectedChartType);
        // The dialog gets the current ChartModels instance and series type as they are when it
        // opens.
        parameters.Add("ChartModels", ChartModels);
        DialogService.Show<ChartDialog.ChartDialog>(String.Empty, parameters, maxWidth);
        // Show is not awaited, so the method returns as soon as the dialog is opened.
        return Task.CompletedTask;
    }

    public async Task InitializeAsync(Guid storeId, DateTime? startDate, DateTime? endDate, Guid menuId)
    {
        try
        {
            StartDate = startDate;
            EndDate = endDate;
            MenuId = menuId;
            // Every path below, including the date warning, the failed request and the exception,
            // sets IsLoading back to false and re-renders.
            IsLoading = true;
            // A lifted comparison involving a null date is false, so a missing date skips this
            // warning and is sent as 0 ticks through GetValueOrDefault.
            if (startDate > endDate)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralStartAndEndDateValidation"],
                    Severity.Warning);
            }
            else
            {
                // The first await gets the client for the organisation; the second runs the report
                // call with both dates as ticks and the store culture name.
                ApiClientResponse<IEnumerable<PerWeekdayAndTimeDataModel>> response =
                    await (await WebApiClientProvider
                        .GetWebApiClientAsync(OrganisationId))
                        .Stores.Reports.GetAsWeeklyReport(storeId, startDate.GetValueOrDefault().Ticks,
                            endDate.GetValueOrDefault().Ticks, StoreCultureInfo.Name, menuId);
                if (response.Success)
                {
                    PerWeekdayDataModelList = response.Content.ToList();
                    InitializeChartModel(_selectedChartValueType);

                    // A successful but empty result replaces the rows and charts and shows no
                    // message.
                    if (PerWeekdayDataModelList.IsNotNullOrEmpty() || PerWeekdayDataModelList.Count > 0)
                        Snackbar.Add(
                            L["DalleRio.Web.Components.Store.Reports.GeneralReportGeneratedMessage"],
                            Severity.Success);
                }
                else
                {
                    Snackbar.Add(
                        L["DalleRio.Web.Components.Store.Reports.GeneralReportCouldntGenerateMessage"],
                        Severity.Error);
                    // The loading state is reset and the component re-rendered before returning
                    // after a failed request.
                    IsLoading = false;
                    await StateHasChangedAsync();
                    return;
                }
            }

            IsLoading = false;
            await StateHasChangedAsync();
        }
        catch (Exception e)
        {
            // The exception message goes to the handler, and the loading state is cleared so the
            // UI does not stay stuck on loading.
            ErrorHandler.ProcessError(e, e.Message);
            IsLoading = false;
            await StateHasChangedAsync();
        }
    }

    public async Task ExportExcelAsync()
    {
        try
        {
            if (PerWeekdayDataModelList.IsEmpty()) return;

            // Header cells carry explicit cell numbers 0 to 4, while row cells do not. Percentages
            // use "0.##" with commas turned into dots, so 12.345 becomes "12.35%". Order count and
            // revenue keep numeric data types, and revenue is shown with the store's currency
            // symbol.
            var model = new ExcelFileModel()
            {
                Content = new ExcelContent()
                {
                    Header = new ExcelRow()
                    {
                        Values = new()
                        {
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.Day"].Value,  CellNumber = 0},
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.Orders"].Value,  CellNumber = 1},
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.PercentageOfOrders"].Value,  CellNumber = 2},
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.Revenue"].Value,  CellNumber = 3},
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.PercentageOfRevenue"].Value,  CellNumber = 4},
                        }
                    },
                    Rows = PerWeekdayDataModelList.Select(dataModel => new ExcelRow()
                    {
                        Values = new()
                        {
                            new(){Value = dataModel.DisplayName},
                            new(){Value = dataModel.OrderCount, DataType = ExcelDataTypes.Int},
                            new(){Value = dataModel.PercentageOfOrders.ToString("0.##").Replace(",",".") + "%"},
                            new(){Value = dataModel.Revenue, DataType = ExcelDataTypes.Decimal},
                            new(){Value = dataModel.PercentageOfRevenue.ToString("0.##").Replace(",",".") + "%"},
                        }
                    }).ToList()
                },
                DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol
            };
            
            // Both dates appear as day_month_year joined by " - "; a null date formats as an empty
            // string.
            model.SheetName = $"{StartDate:dd_MM_yyyy} - {EndDate:dd_MM_yyyy}";

            var reportBytes = ReportExporter.ExportExcelToByteArray(model);

            // An empty menu id means no single menu was chosen, so the name leaves out the menu;
            // otherwise the menu name follows the store name after an underscore. Both dates are
            // shown in the store culture and time zone.
            string fileName = MenuId == Guid.Empty ?$"{StoreName}{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ReportName"]}{StartDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_{EndDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx" : $"{StoreName}_{MenuName}{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ReportName"]}{StartDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_{EndDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx";

            // Trim only removes spaces at the ends; every space left inside the name becomes an
            // underscore.
            fileName = fileName.Trim().Replace(" ", "_");

            // Passing false for leaveOpen lets the stream reference close the memory stream once
            // the transfer ends.
            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName, new DotNetStreamReference(stream: new MemoryStream(reportBytes), false));
        }
        
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    public async Task ExportCsvAsync()
    {
        try
        {
           if(PerWeekdayDataModelList.IsEmpty()) return;
                
            var header =
                $"{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.Day"]},{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.Orders"]},{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.PercentageOfOrders"]},{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.Revenue"]},{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.PercentageOfRevenue"]}";
        
            // Commas inside numbers are replaced with dots so they are not read as column
            // separators; the revenue goes through the store currency format first, without its
            // group separators.
            var items = PerWeekdayDataModelList.Select(items =>
                                                           $"{items.DisplayName}, {items.OrderCount}, {items.PercentageOfOrders.ToString("0.##").Replace(",", ".")} %, {items.Revenue.Currency(StoreCultureInfo).Replace(StoreCultureInfo.NumberFormat.CurrencyGroupSeparator, string.Empty).Replace(",", ".")}, {items.PercentageOfRevenue.ToString("0.##").Replace(",", ".")} %")
                                               .ToArray();

            // The menu name is underscored here because the Trim and Replace below apply to the
            // second interpolated string only.
            var menuName = MenuId == Guid.Empty ? String.Empty : "_" + MenuName.Replace(" ", "_");

            // Member access binds tighter than +, so Trim and Replace run on the part with the end
            // date, not on the whole name; StoreName is trimmed on its own.
            var fileName =
                $"{StoreName.Trim()}{menuName}{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ReportName"]}{StartDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}_" +
                $"{EndDate.Value.ShortDate(StoreCultureInfo, TimeZoneInfo)}.csv"
                    .Trim().Replace(" ", "_");

            // Header and rows are turned into the file's bytes here, with the header first.
            var stream = ReportExporter.ExportCsvToByteArray(header, items);

            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName,
                                            new DotNetStreamReference(stream: new MemoryStream(stream), false));
        }
        
        
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }

    }
        
    /// <summary>
    /// Unlike the other exports, this one has no empty check: it always asks the server for the
    /// PDF, using the StoreId parameter and the range and menu saved by the last InitializeAsync.
    /// </summary>
    public async Task ExportPdfAsync()
    {
        try
        {
            var response = await
                               (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
                                                   .Stores.Reports
                                                   .GetAsWeeklyReportPdfAsync(StoreId,
                                                                              StartDate.GetValueOrDefault().Ticks,
                                                                              EndDate.GetValueOrDefault().Ticks,
                                                                              StoreCultureInfo.Name, MenuId);
            // A failed PDF request gives no download and no message.
            if (response.Success)
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream",
                                                $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportPDFName"]}",
                                                new DotNetStreamReference(stream: new MemoryStream(response.Content), false));
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }
    /// <summary>
    /// Export controls are enabled only when the user passes the finance reports-export claim
    /// check.
    /// </summary>
    public bool IsEnabledReportsExport() => AuthorizationControl(ApplicationClaims.Finance.ReportsExport);
}
