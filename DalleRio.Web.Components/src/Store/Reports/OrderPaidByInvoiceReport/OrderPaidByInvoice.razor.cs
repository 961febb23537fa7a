/*
 * Loads a store's orders-paid-by-invoice report for a date range from the web API, keeps the rows
 * in DataList for display, and offers Excel, CSV and PDF downloads. InitializeAsync has to run
 * first, because it sets the tick range, the formatted date strings and DataList, and every export
 * reads these. Excel and CSV files are built in the client from DataList. The PDF is requested
 * from the server again, using the stored Start and End ticks. All three downloads pass a byte
 * stream to the JavaScript function "downloadFileFromStream".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Views.Reports.OrderPaidByInvoiceModel;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Reports.OrderPaidByInvoiceReport;

public class OrderPaidByInvoiceBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
{
    [Parameter] public TimeZoneInfo TimeZoneInfo { get; set; } = TimeZoneInfo.Local;
    [Parameter] public Guid StoreId { get; set; }
    [Parameter] public string StoreName { get; set; } = "";
    [Parameter] public int FilterRowCount { get; set; } = 2;
    [Inject] private IJSRuntime JSRuntime { get; set; }
    [Parameter] public Guid OrganisationId { get; set; }
    [Parameter] public System.Globalization.CultureInfo StoreCultureInfo { get; set; }
    [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; }
    /// <summary>
    /// Tick values of the last range that passed validation. They stay zero until InitializeAsync
    /// succeeds, and ExportPdfAsync sends them to the server.
    /// </summary>
    public long Start { get; set; }
    public long End { get; set; }
    /// <summary>
    /// Date-only strings for the last accepted range. They go into the Excel sheet name and into
    /// the Excel and CSV file names.
    /// </summary>
    public string StartDate { get; set; }
    public string EndDate { get; set; }
    public Guid MenuId { get; set; }
    /// <summary>
    /// Starts as an empty list, so the export guards return early when nothing has been loaded.
    /// </summary>
    public List<OrderPaidByInvoiceModel> DataList { get; set; } = new ();

    /// <summary>
    /// A null startDate or endDate throws on .Value, which ends in the catch branch. That branch
    /// clears IsLoading and passes the exception to ErrorHandler.
    /// </summary>
    public async Task InitializeAsync(Guid storeId, DateTime? startDate, DateTime? endDate)
    {
        try
        {
            IsLoading = true;
            // Equal start and end ticks are accepted. When start is after end, only a warning is
            // shown, and Start, End and DataList keep their previous values.
            if (startDate.Value.Ticks > endDate.Value.Ticks)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralStartAndEndDateValidation"], Severity.Warning);
            }
            else
            {
                Start = startDate.Value.Ticks;
                End = endDate.Value.Ticks;
                // Date drops the time of day. For example, 5 March 2024 14:30 becomes "03/05/2024"
                // in a culture whose date separator is "/".
                StartDate = startDate.Value.Date.ToString("MM/dd/yyyy");
                EndDate = endDate.Value.Date.ToString("MM/dd/yyyy");

                var result = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports.GetOrderPaidByInvoiceReportAsync(storeId, Start, End);

                // An unsuccessful result leaves the previous DataList in place and shows no
                // message.
                if (result.Success)
                {
                    DataList = result.Content.ToList();
                    
                    // The success message appears only when rows came back. An empty result still
                    // replaces the list, but without a message.
                    if (DataList.IsNotNullOrEmpty())
                    {
                        Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportGeneratedMessage"], Severity.Success);
                    }
                }
            }

            // IsLoading is cleared on both the warning path and the loaded path before the
            // re-render.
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
    /// Builds a nested Excel model. Each customer row carries one SubData table that lists that
    /// customer's order details. Header cells set explicit CellNumber positions, while data cells
    /// set only a value and, for amounts and dates, a DataType.
    /// </summary>
    public async Task ExportExcelAsync()
    {
        try
        {
            if (DataList.IsEmpty())
            {
                return;
            }

            // The date format is the store culture's short date pattern followed by " hh:mm".
            // Slashes in the sheet name become underscores, for example "03_01_2024 - 03_31_2024",
            // because Excel does not allow "/" in sheet names.
            var fileBytes = ReportExporter.ExportExcelToByteArray(new ExcelFileModel
            {
                DateTimeFormat = $"{StoreCultureInfo.DateTimeFormat.ShortDatePattern} hh:mm",
                CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol,
                SheetName = $"{StartDate.Replace("/", "_")} - {EndDate.Replace("/", "_")}",
                Content = new ExcelContent
                {
                    Header = new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.Customer"].Value, CellNumber = 0},
                            new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.Company"].Value, CellNumber = 2},
                            new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.OrderAddress"].Value, CellNumber = 3},
                            new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.TotalTax"].Value, CellNumber = 6},
                            new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.OrderAmount"].Value, CellNumber = 7},
                            new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.PaidByInvoice"].Value, CellNumber = 8},
                            new ExcelCell{ Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.Email"].Value, CellNumber = 9}
                        }
                    },
                    Rows = DataList.Select(data => new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new ExcelCell {Value = data.CustomerName},
                            new ExcelCell {Value = data.CompanyName},
                            new ExcelCell {Value = data.OrderAddress},
                            new ExcelCell {Value = data.TotalTax, DataType = ExcelDataTypes.Money},
                            new ExcelCell {Value = data.OrderAmount, DataType = ExcelDataTypes.Money},
                            new ExcelCell {Value = data.PaidByInvoice, DataType = ExcelDataTypes.Money},
                            new ExcelCell {Value = data.Email}
                        },
                        SubData = new List<ExcelContent>
                        {
                            new ExcelContent
                            {
                                // Sub-table header for one customer's orders. Each detail row
                                // shows the ticket number prefixed with "#", then the completion
                                // date, tax, order amount and invoiced amount.
                                Header = new ExcelRow
                                {
                                    Values = new List<ExcelCell>
                                    {
                                        new ExcelCell { Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.OrderNumber"].Value, CellNumber = 2},
                                        new ExcelCell { Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.OrderCompleteDate"].Value, CellNumber = 4},
                                        new ExcelCell { Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.Tax"].Value, CellNumber = 5 },
                                        new ExcelCell { Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.OrderAmount"].Value, CellNumber = 6 },
                                        new ExcelCell { Value = L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.AmountOfPaidByInvoice"].Value, CellNumber = 7},
                                    }
                                },
                                Rows = data.Details.Select(detail => new ExcelRow
                                {
                                    Values = new List<ExcelCell>
                                    {
                                        new ExcelCell { Value = $"#{detail.DisplayTicketNumber}" },
                                        new ExcelCell { Value = detail.OrderCompleteDate, DataType = ExcelDataTypes.DateTime },
                                        new ExcelCell { Value = detail.Tax, DataType = ExcelDataTypes.Money },
                                        new ExcelCell { Value = detail.OrderAmount, DataType = ExcelDataTypes.Money },
                                        new ExcelCell { Value = detail.PaidByInvoice, DataType = ExcelDataTypes.Money }
                                    }
                                }).ToList()
                            }
                        }
                    }).ToList()
                }
            });
            
            // The name joins the store name, the localized report name and the two date strings
            // with "_" between them, and ends with ".xlsx".
            var fileNameData = $"{StoreName}{L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ReportName"]}{StartDate}_{EndDate}.xlsx";
            
            // The byte array is wrapped in a MemoryStream and passed by DotNetStreamReference, so
            // the browser reads the file as a stream.
            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileNameData, new DotNetStreamReference(new MemoryStream(fileBytes)));
        }
        catch (Exception e)
        {
            // Export failures only go to ErrorHandler. No re-render is requested.
            ErrorHandler.ProcessError(e);
        }
    }
    
    /// <summary>
    /// Writes one CSV line per customer. Unlike the Excel export, it does not include the per-order
    /// details.
    /// </summary>
    public async Task ExportCsvAsync()
    {
        try
        {
            if (DataList.IsEmpty())
            {
                return;
            }

            // The header labels come straight from the localizer and are not passed through
            // CsvField.
            var header =
                $"{L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.Customer"]},{L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.Company"]},{L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.OrderAddress"]}, {L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.TotalTax"]}, {L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.OrderAmount"]},{L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.PaidByInvoice"]},{L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportData.Email"]},";

            // Money values are formatted with the store culture, not the browser's. Each value is
            // quoted and joined with ",".
            var csvRows = DataList.Select(items => string.Join(",", CsvField(items.CustomerName), CsvField(items.CompanyName), CsvField(items.OrderAddress), CsvField(items.TotalTax.Currency(StoreCultureInfo)), CsvField(items.OrderAmount.Currency(StoreCultureInfo)), CsvField(items.PaidByInvoice.Currency(StoreCultureInfo)), CsvField(items.Email))).ToArray();
            
            // Same naming scheme as the Excel export, with a ".csv" extension.
            var fileNameData = $"{StoreName}{L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ReportName"]}{StartDate}_{EndDate}.csv";
            
            var fileBytes = ReportExporter.ExportCsvToByteArray(header, csvRows);

            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileNameData, new DotNetStreamReference(new MemoryStream(fileBytes)));
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// Converts null to an empty string, doubles every embedded quote and wraps the result in
    /// quotes. For example, Ann "Jo" Lee becomes "Ann ""Jo"" Lee", so commas and quotes inside a
    /// value stay in one field.
    /// </summary>
    private static string CsvField(object value)
    {
        var text = value?.ToString() ?? "";
        return $"\"{text.Replace("\"", "\"\"")}\"";
    }

    /// <summary>
    /// Flips the per-row flag that shows or hides that row's detail table. It then re-renders
    /// synchronously, because the flag lives on the model object and not on the component.
    /// </summary>
    public void ChangeSelectedProvider(OrderPaidByInvoiceModel orderPaidByInvoice)
    {
        orderPaidByInvoice.ShowSubDataTable = !orderPaidByInvoice.ShowSubDataTable;
        StateHasChanged();
    }

    /// <summary>
    /// Does not check DataList. The server builds the PDF from the StoreId parameter and the stored
    /// Start and End ticks.
    /// </summary>
    public async Task ExportPdfAsync()
    {
        try
        {
            var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports.GetOrderPaidByInvoiceReportAsPdfAsync(StoreId, Start, End);
            if (response.Success)
            {
                // The file name is the current local date plus the localized report name, for
                // example "2024-03-05-" followed by that name. No extension is added here. An
                // unsuccessful response downloads nothing and shows nothing.
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream", $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.ExportPDF.ReportName"]}",
                    new DotNetStreamReference(stream: new MemoryStream(response.Content)));
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// Export is allowed only when the user holds the Finance ReportsExport claim, as checked by
    /// AuthorizationControl.
    /// </summary>
    public bool IsEnabledReportsExport()
    {
        return AuthorizationControl(ApplicationClaims.Finance.ReportsExport);
    }
}
