/*
 * Loads a store's employee worked-hours report for a date range from the web API and lets the user
 * expand employees, then download the report as PDF, Excel or CSV. InitializeAsync must run first:
 * it stores the range as Start and End ticks, which every export reuses, and fills DataList, which
 * the Excel and CSV exports read and skip when it is empty. The PDF export asks the server again
 * with the stored ticks and the StoreId parameter. Each async method catches its exceptions and
 * passes them to ErrorHandler instead of letting them propagate.
 */
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Globalization;
using ApplicationClaims = DalleRio.Application.Authorization.Claims.ApplicationClaims;

namespace DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport;

/// <summary>
/// Snackbar, L, ErrorHandler, IsLoading, StateHasChangedAsync and AuthorizationControl are used
/// here but not declared here, so they come from MudComponentBase.
/// </summary>
public class EmployeeWorkedHoursBase : MudComponentBase
{
    /// <summary>
    /// Every server call in this class gets its client through this provider, keyed by
    /// OrganisationId.
    /// </summary>
    [Inject] private IWebApiClientProvider    WebApiClientProvider { get; set; } = null!;
    [Inject] private IJSRuntime               JSRuntime            { get; set; } = null!;

    /// <summary>
    /// Used by the PDF export only; InitializeAsync takes its store id as an argument instead.
    /// </summary>
    [Parameter] public Guid          StoreId           { get; set; }
    [Parameter] public Guid          OrganisationId    { get; set; }
    [Parameter] public string        StoreName         { get; set; } = "";
    [Parameter] public string        MenuName          { get; set; } = "All_Menu";
    [Parameter] public int           FilterRowCount    { get; set; } = 2;
    /// <summary>
    /// Has no default, so it must be set before an Excel export, which reads its date and number
    /// formats directly.
    /// </summary>
    [Parameter] public CultureInfo   StoreCultureInfo  { get; set; }
    [Parameter] public TimeZoneInfo? TimeZoneInfo      { get; set; }

    /// <summary>
    /// Employee rows from the last successful load, ordered by TotalWorkedHours, highest first.
    /// </summary>
    public List<DataListViewModel> DataList { get; set; } = new ();

    /// <summary>
    /// Ticks of the last accepted range, 0 until InitializeAsync accepts one; the exports turn them
    /// back into DateTime values.
    /// </summary>
    public long    Start     { get; set; }
    public long    End       { get; set; }
    /// <summary>
    /// Date part of the range written as month/day/year, with the time dropped.
    /// </summary>
    public string? StartDate { get; set; }
    public string? EndDate   { get; set; }

    /// <summary>
    /// Sum over all loaded employees, recomputed on every read.
    /// </summary>
    protected decimal TotalWorkedHours => DataList.NullAsEnumerable().Sum(x => x.TotalWorkedHours);

    public async Task InitializeAsync(Guid storeId, DateTime? startDate, DateTime? endDate)
    {
        try
        {
            IsLoading = true;
            // Both dates must have values, since the null-forgiving operators let a null reach
            // .Value, which throws into the catch below. Equal dates pass, while a reversed range
            // only shows a warning and keeps the previous DataList and ticks.
            if (startDate!.Value.Ticks > endDate!.Value.Ticks)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralStartAndEndDateValidation"], MudBlazor.Severity.Warning); 
            }
            else
            {
                Start     = startDate.Value.Ticks;
                End       = endDate.Value.Ticks;
                StartDate = startDate.Value.Date.ToString("MM/dd/yyyy");
                EndDate   = endDate.Value.Date.ToString("MM/dd/yyyy");

                // Queries with the storeId argument, not the StoreId parameter that the PDF export
                // uses.
                var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports.GetEmployeeWorkedHoursReportAsync(storeId, Start, End);
                // An unsuccessful response leaves DataList as it was and shows no message.
                if (response.Success)
                {
                    // The success message appears only when at least one employee came back.
                    DataList = response.Content.OrderByDescending(x => x.TotalWorkedHours).ToList();
                    
                    if (DataList.IsNotNullOrEmpty())
                    {
                        Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportGeneratedMessage"], MudBlazor.Severity.Success);
                    }
                }
            }
            
            // The flag is cleared on both the warning path and the fetch path, so the loading
            // indicator always ends.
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
    /// Flips the row's own flag that shows or hides its shift sub-table, then re-renders so the
    /// change is visible.
    /// </summary>
    public void ChangeSelectedProvider(DataListViewModel item)
    {
        item.ShowSubDataTable = !item.ShowSubDataTable;
        StateHasChanged();
    }

    public async Task ExportPdfAsync()
    {
        try
        {
            // The PDF is built by the server from StoreId and the stored ticks and does not depend
            // on DataList.
            var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports.GetEmployeeWorkedHoursReportPdfAsync(StoreId, Start, End);
            if (response.Success)
            {
                // The file name starts with the local current date as yyyy-MM-dd; the returned
                // bytes are streamed to the JavaScript download function.
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream", $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Server.Application.Interactions.Stores.Reports.GetEmployeeWorkedHoursReportPdf.ReportTitle"]}.pdf", new DotNetStreamReference(new MemoryStream(response.Content)));
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public async Task ExportExcelAsync()
    {
        try
        {
            // With no rows there is nothing to write, so no file is produced.
            if (DataList.IsEmpty()) return;
            
            // Rebuilt from the stored ticks and used for the sheet name as day_month_year of each
            // end, joined by " - ".
            var startDate = new DateTime(Start);
            var endDate   = new DateTime(End);
            // Worked hours are written as h:mm, rounded to the nearest whole minute. For example,
            // 7.75 becomes "7:45" and 7.999 becomes "8:00".
            // Kilometres are the sum over the employee's shifts, formatted with two decimals in
            // the store culture.
            var content = ReportExporter.ExportExcelToByteArray(new ExcelFileModel
            {
                DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol,
                SheetName      = $"{startDate:dd_MM_yyyy} - {endDate:dd_MM_yyyy}",
                Content        = new ExcelContent
                {
                    Header = new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.Name"].Value, CellNumber = 0 },
                            new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.EmployeeType"].Value, CellNumber = 2 },
                            new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.Shifts"].Value, CellNumber = 9 },
                            new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.WorkedHours"].Value, CellNumber = 11 },
                            new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.HourlyWage"].Value, CellNumber = 13 },
                            new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.Salary"].Value, CellNumber = 15 },
                            new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.KilometersDriven"].Value, CellNumber = 17 }
                        }
                    },
                    Rows = DataList.Select(data => new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new () { Value = data.Name },
                            new () { Value = data.EmployeeType.NotNullAs(x => L[x.GetFullyQualifiedName()].Value, string.Empty) },
                            new () { Value = data.ShiftCount, DataType = ExcelDataTypes.Number },
                            new () { Value = $"{(int) System.Math.Round(data.TotalWorkedHours * 60) / 60}:{(int) System.Math.Round(data.TotalWorkedHours * 60) % 60:00}" },
                            new () { Value = data.HourlyWage, DataType = ExcelDataTypes.Currency }, 
                            new () { Value = data.Salary,     DataType = ExcelDataTypes.Currency },
                            new () { Value = data.Data.Sum(x => x.KilometersDriven).ToString("N2", StoreCultureInfo), DataType = ExcelDataTypes.Number }
                        },
                        SubData = new List<ExcelContent>
                        {
                            new()
                            {
                                // Each employee gets one sub-table with a row per shift. A shift
                                // without an end writes an empty cell, and its hours use the same
                                // h:mm rounding as the totals.
                                Header = new ExcelRow
                                {
                                    Values = new List<ExcelCell>
                                    {
                                        new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.ShiftStart"].Value, CellNumber = 2 },
                                        new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.ShiftEnd"].Value,   CellNumber = 4 },
                                        new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.HoursWorked"].Value,  CellNumber = 9 },
                                        new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.Salary"].Value,      CellNumber = 11 },
                                        new () { Value = L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.KilometersDriven"].Value, CellNumber = 13 }
                                    }
                                },
                                Rows = data.Data.Select(subData => new ExcelRow
                                {
                                    Values = new List<ExcelCell>
                                    {
                                        new () { Value = subData.ShiftStart.ShortDateTime(StoreCultureInfo, TimeZoneInfo) },
                                        new () { Value = subData.ShiftEnd.NotNullAs(x => x.Value.ShortDateTime(StoreCultureInfo, TimeZoneInfo), string.Empty) },
                                        new () { Value = $"{(int) System.Math.Round(subData.WorkedHours * 60) / 60}:{(int) System.Math.Round(subData.WorkedHours * 60) % 60:00}" },
                                        new () { Value = subData.BrutoWage, DataType = ExcelDataTypes.Currency },
                                        new () { Value = subData.KilometersDriven.ToString("N2", StoreCultureInfo), DataType = ExcelDataTypes.Number }
                                    }
                                }).ToList()
                            }
                        }
                    }).ToList()
                }
            });

            // The name is the store name, the localized report name, then the start and end short
            // dates in the store culture and time zone, joined by an underscore.
            var fileName = $"{StoreName}{L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.ExportCsv.ReportName"]}{new DateTime(Start).ShortDate(StoreCultureInfo, TimeZoneInfo)}_{new DateTime(End).ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx";
            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName, new DotNetStreamReference(new MemoryStream(content)));
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public async Task ExportCsvAsync()
    {
        try
        {
            if (DataList.IsEmpty()) return;
            
            var heading = $"{L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.ExportCsv.Name"]},{L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.ExportCsv.EmployeeType"]}, {L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.ExportCsv.Shifts"]}, {L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.ExportCsv.WorkedHours"]},{L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.ExportCsv.HourlyWage"]},{L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.ExportCsv.Salary"]},{L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.ExportCsv.KilometersDriven"]}";
            // Only the name is escaped. EmployeeType is written by its string form, not localized
            // as in Excel, and hours stay decimal rather than h:mm. Money and kilometres use
            // invariant formatting with commas stripped, so a thousands separator cannot split a
            // field; for example 1234.5 km formats as "1,234.50" and is written as "1234.50".
            var lines   = DataList.Select(item => $"{EscapeCsvField(item.Name)}, {item.EmployeeType}, {item.ShiftCount}, {item.TotalWorkedHours}, {item.HourlyWage.Currency(CultureInfo.InvariantCulture).Replace(",", "")}, {item.Salary.Currency(CultureInfo.InvariantCulture).Replace(",", "")}, {item.Data.Sum(x => x.KilometersDriven).ToString("N2", CultureInfo.InvariantCulture).Replace(",", "")}").ToArray();
            
            var fileName = $"{StoreName}{L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.ExportCsv.ReportName"]}{new DateTime(Start).ShortDate(StoreCultureInfo, TimeZoneInfo)}_{new DateTime(End).ShortDate(StoreCultureInfo, TimeZoneInfo)}.csv";
            var content  = ReportExporter.ExportCsvToByteArray(heading, lines);
                
            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName, new DotNetStreamReference(new MemoryStream(content)));
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }
    
    
    /// <summary>
    /// Export is enabled only when the current user holds the Finance.ReportsExport claim.
    /// </summary>
    public bool IsEnabledReportsExport()
    {
        return AuthorizationControl(ApplicationClaims.Finance.ReportsExport);
    }

    /// <summary>
    /// Quotes a value only when it contains a comma, quote, or line break, doubling inner quotes;
    /// for example Smith, "Jo" becomes "Smith, ""Jo""". A null gives an empty field, and any other
    /// value is returned unchanged.
    /// </summary>
    private static string EscapeCsvField(string? value)
    {
        if (value is null) return string.Empty;
        return value.Contains(',') || value.Contains('"') || value.Contains('\n') || value.Contains('\r')
            ? $"\"{value.Replace("\"", "\"\"")}\""
            : value;
    }
}
