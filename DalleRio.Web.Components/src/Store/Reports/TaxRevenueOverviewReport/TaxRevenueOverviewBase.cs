/*
 * Loads a store's tax revenue rows for a date range and lets the user download them as Excel, CSV
 * or PDF. InitializeAsync must run first: it checks the range, stores the range as ticks, display
 * strings and a menu id, and fills DataList from the web API. The Excel and CSV exports build
 * their files locally from DataList, with one row per category and a summed total row. The PDF
 * export instead asks the server for a file using the stored Start, End and MenuId. Each download
 * hands its bytes as a stream reference to the browser function "downloadFileFromStream", and
 * caught exceptions go to ErrorHandler.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue.Tax;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport;

public class TaxRevenueOverviewBase : MudComponentBase
{
    #region Parameters

    /// <summary>
    /// Gives a client for OrganisationId, used by both the data load and the PDF export.
    /// </summary>
    [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; } = default!;
    [Inject] private IJSRuntime JSRuntime { get; set; } = default!;

    [Parameter] public Guid StoreId { get; set; }
    [Parameter] public Guid OrganisationId { get; set; }
    /// <summary>
    /// Used with StoreCultureInfo only to format the range dates in export file names.
    /// </summary>
    [Parameter] public TimeZoneInfo TimeZoneInfo { get; set; } = TimeZoneInfo.Local;
    /// <summary>
    /// The Excel export dereferences this without a check, so a null culture makes it throw into
    /// its catch block.
    /// </summary>
    [Parameter] public CultureInfo? StoreCultureInfo { get; set; } = default!;
    [Parameter] public string StoreName { get; set; } = "";
    [Parameter] public string MenuName { get; set; } = "All_Menu";
    [Parameter] public int FilterRowCount { get; set; } = 2;
    #endregion

    #region Members
    public List<TaxRevenueViewModel> DataList { get; set; } = new();
    /// <summary>
    /// Start and End hold DateTime ticks. They are written only when InitializeAsync passes its
    /// range check and stay 0 before that.
    /// </summary>
    public long Start { get; set; } = default!;
    public long End { get; set; } = default!;
    /// <summary>
    /// These hold only the date part formatted "MM/dd/yyyy", where "/" becomes the current
    /// culture's date separator.
    /// </summary>
    public string? StartDate { get; set; }
    public string? EndDate { get; set; }
    /// <summary>
    /// Only the PDF export sends this; the tax revenue data request does not.
    /// </summary>
    public Guid MenuId { get; set; }
    #endregion


    #region Functions
    /// <summary>
    /// Validates the range, stores it, fetches the rows and re-renders. Every path, including the
    /// catch, clears IsLoading before re-rendering.
    /// </summary>
    public async Task InitializeAsync(Guid storeId, DateTime? startDate, DateTime? endDate, Guid menuId)
    {
        try
        {
            IsLoading = true;

            // Both dates are dereferenced with .Value, so a null start or end throws
            // InvalidOperationException, which the catch below hands to ErrorHandler.
            if (startDate!.Value.Ticks > endDate!.Value.Ticks)
            {
                // A reversed range shows a warning only, so Start, End, MenuId and DataList keep
                // their values from the previous run.
                Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralStartAndEndDateValidation"], Severity.Warning);
            }
            else
            {
                Start = startDate.Value.Ticks;
                End = endDate.Value.Ticks;
                StartDate = startDate.Value.Date.ToString("MM/dd/yyyy");
                EndDate = endDate.Value.Date.ToString("MM/dd/yyyy");
                MenuId = menuId.IsNotNull() ? menuId : Guid.Empty;

                var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
                // This request uses the storeId argument, while the PDF export uses the StoreId
                // parameter.
                var response = await webApiClient.Stores.Reports.GetTaxRevenueReportAsync(storeId, Start, End);
                // On an unsuccessful response DataList keeps its previous contents and no message
                // is shown.
                if (response.Success)
                {
                    DataList = response.Content.ToList();
                    // An empty result replaces the list without showing the success message.
                    if (DataList.IsNotNullOrEmpty())
                        Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportGeneratedMessage"], Severity.Success);
                }
            }

            IsLoading = false;
            await StateHasChangedAsync();

        }
        catch (Exception ex)
        {
            IsLoading = false;
            ErrorHandler.ProcessError(ex, ex.Message);
            await StateHasChangedAsync();
        }
    }
    /// <summary>
    /// Header and footer cells carry explicit CellNumber 0 to 3, while the detail cells rely on
    /// their list order, so the four columns must stay in the same order.
    /// </summary>
    public async Task ExportExcelAsync()
    {
        try
        {
            if (DataList.IsEmpty())
                return;
            // These rebuild the stored ticks. The sheet name formats them directly, while the file
            // name below passes them through ShortDate with the store culture and time zone.
            var start = new DateTime(Start);
            var end = new DateTime(End);
            // The format appends " hh:mm" (12-hour) to the culture's short date pattern. For en-US
            // this gives "M/d/yyyy hh:mm".
            var model = new ExcelFileModel
            {
                DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol,
                SheetName = $"{start:dd_MM_yyyy} - {end:dd_MM_yyyy}",
                Content = new ExcelContent
                {
                    Header = new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportData.TaxCategory"].Value, CellNumber = 0},
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportData.TotalAmount"].Value, CellNumber = 1},
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportData.Revenue"].Value, CellNumber = 2},
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportData.Tax"].Value, CellNumber = 3}
                        }
                    },
                    Rows = DataList.Select(data =>
                            new ExcelRow
                            {
                                Values = new List<ExcelCell>
                                {
                                    new() {Value = data.Category},
                                    new() {Value = data.TotalAmount, DataType = ExcelDataTypes.Currency},
                                    new() {Value = data.Revenue, DataType = ExcelDataTypes.Currency},
                                    new() {Value = data.Tax, DataType = ExcelDataTypes.Currency}
                                }
                            })
                        .ToList(),
                    Footer = new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new() {Value = L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportData.Total"].Value, CellNumber = 0},
                            new() {Value = DataList.Sum(x => x.TotalAmount), CellNumber = 1, DataType = ExcelDataTypes.Currency},
                            new() {Value = DataList.Sum(x => x.Revenue), CellNumber = 2, DataType = ExcelDataTypes.Currency},
                            new() {Value = DataList.Sum(x => x.Tax), CellNumber = 3, DataType = ExcelDataTypes.Currency}
                        }
                    }
                }
            };
            byte[] bytes = ReportExporter.ExportExcelToByteArray(model);
            // File name is StoreName, the localized report name, the start date, "_", the end
            // date, then ".xlsx".
            string name = $"{StoreName}{L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ReportName"]}{new DateTime(Start).ShortDate(StoreCultureInfo, TimeZoneInfo)}_{new DateTime(End).ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx";
            // The stream reference lets the browser script read the bytes without embedding them
            // in the call.
            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", name, new DotNetStreamReference(new MemoryStream(bytes)));
        }
        catch (Exception ex)
        {
            // Unlike InitializeAsync, no separate message argument is passed here.
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// Only the data fields pass through CsvField. The localized header labels are joined with
    /// commas unquoted.
    /// </summary>
    public async Task ExportCsvAsync()
    {
        try
        {
            if (DataList.IsEmpty())
                return;

            var header =
                $"" +
                $"{L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportData.TaxCategory"]}," +
                $"{L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportData.TotalAmount"]}," +
                $"{L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportData.Revenue"]}," +
                $"{L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportData.Tax"]}";

            // Each row formats its amounts with the store culture's Currency formatting before
            // quoting, so a culture that uses commas still yields four fields.
            var lines = DataList.Select(item =>
                    $"" +
                    $"{CsvField(item.Category)}," +
                    $"{CsvField(item.TotalAmount.Currency(StoreCultureInfo))}," +
                    $"{CsvField(item.Revenue.Currency(StoreCultureInfo))}," +
                    $"{CsvField(item.Tax.Currency(StoreCultureInfo))}")
                .ToArray();

            // Detail and total values share the store culture format and are quoted, so commas in
            // them stay inside their cell.
            lines = lines.Append("Total," +
                         $"{CsvField(DataList.Sum(x => x.TotalAmount).Currency(StoreCultureInfo))}," +
                         $"{CsvField(DataList.Sum(x => x.Revenue).Currency(StoreCultureInfo))}," +
                         $"{CsvField(DataList.Sum(x => x.Tax).Currency(StoreCultureInfo))}")
                .ToArray();

            // Same naming scheme as the Excel export, but with a ".csv" extension.
            var name = $"{StoreName}{L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ReportName"]}" +
                       $"{new DateTime(Start).ShortDate(StoreCultureInfo, TimeZoneInfo)}_" +
                       $"{new DateTime(End).ShortDate(StoreCultureInfo, TimeZoneInfo)}.csv";
            // The header line and the data lines, total row last, are passed separately to the
            // exporter.
            byte[] bytes = ReportExporter.ExportCsvToByteArray(header, lines);
            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", name, new DotNetStreamReference(new MemoryStream(bytes)));
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }
    /// <summary>
    /// Unlike the other exports this has no empty-data check; the server builds the PDF from the
    /// stored Start, End and MenuId.
    /// </summary>
    public async Task ExportPdfAsync()
    {
        try
        {
            var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            // StoreId, Start, End and MenuId must already be set. Before InitializeAsync succeeds,
            // Start and End are 0.
            var response = await webApiClient.Stores.Reports.GetTaxRevenueReportAsPdfAsync(StoreId, Start, End, MenuId);
            // The name is today's local date as yyyy-MM-dd, a dash and the localized PDF name. An
            // unsuccessful response downloads nothing and shows nothing.
            if (response.Success)
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream", $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportPDFName"]}", new DotNetStreamReference(new MemoryStream(response.Content)));
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public bool IsEnabledReportsExport()
    {
        // Returns whether the current user passes AuthorizationControl for the Finance
        // ReportsExport claim.
        return AuthorizationControl(ApplicationClaims.Finance.ReportsExport);
    }

    /// <summary>
    /// Wraps the value in double quotes and doubles any inner quote, so a"b becomes "a""b". A null
    /// value gives an empty quoted field.
    /// </summary>
    private static string CsvField(string? value) => $"\"{value?.Replace("\"", "\"\"")}\"";

    #endregion
}
