/*
 * Loads a store's payments report for a date range and menu, and lets the user export it as Excel,
 * CSV or a server-built PDF, or open the external order behind a clicked row. InitializeAsync
 * fills FinancialDataList with the request values, sends it to the reports API and replaces it
 * with the response after dropping provider groups whose orders are all cancelled. The Excel and
 * CSV exports build the file in the client from that stored list, so they reflect whatever the
 * last successful load returned. Every export hands its bytes to the browser through the
 * JavaScript function downloadFileFromStream.
 */
using System.Globalization;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Reports.PaymentsReport;

public class PaymentsBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
{
    /// <summary>
    /// Gives each call a web API client for OrganisationId, so every request in this component is
    /// scoped to that organisation rather than to StoreId.
    /// </summary>
    [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; }
    [Inject] private IJSRuntime JSRuntime { get; set; }

    /// <summary>
    /// Used only when the export file names format the report start and end dates.
    /// </summary>
    [Parameter] public TimeZoneInfo TimeZoneInfo { get; set; } = TimeZoneInfo.Local;
    [Parameter] public Guid StoreId { get; set; }
    [Parameter] public Guid OrganisationId { get; set; }
    /// <summary>
    /// Has no default, and the Excel and CSV exports read its date, number and currency formats, so
    /// the parent is expected to set it before any export.
    /// </summary>
    [Parameter] public CultureInfo StoreCultureInfo { get; set; }
    [Parameter] public string StoreName { get; set; } = "";
    /// <summary>
    /// Goes into export file names only when a specific menu is selected; spaces become
    /// underscores.
    /// </summary>
    [Parameter] public string MenuName { get; set; } = "All_Menu";
    [Parameter] public int FilterRowCount { get; set; } = 2;

    /// <summary>
    /// Serves as both the request and the result: InitializeAsync writes the store, menu and tick
    /// range into it, sends it, then replaces it with the response that the exports and the PDF
    /// request read.
    /// </summary>
    public FinancialDataListViewModel FinancialDataList { get; set; } = new();

    public async Task InitializeAsync(Guid storeId, DateTime? startDate, DateTime? endDate, Guid menuId)
    {
        try
        {
            FinancialDataList.StoreId = storeId;
            FinancialDataList.MenuId = menuId;
            // The null-forgiving operator only silences the compiler; a null date throws on
            // .Value, and the catch block reports it and clears IsLoading.
            FinancialDataList.Start = startDate!.Value.Ticks;
            FinancialDataList.End = endDate!.Value.Ticks;

            // Set before validation so that both branches, including the warning-only one, reach
            // the reset to false further down.
            IsLoading = true;

            // Compares raw ticks, so an equal start and end pass and are sent as a request.
            if (FinancialDataList.Start > FinancialDataList.End)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralStartAndEndDateValidation"],
                    Severity.Warning);
            }
            else
            {
                var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
                // An unsuccessful response changes nothing and shows no message, but
                // FinancialDataList still holds the new request values written above.
                var response = await webApiClient.Stores.Reports.GetReportAsync(FinancialDataList);

                if (response.Success)
                {
                    // Replaces the whole object, so StoreId, MenuId, Start and End used later by
                    // the exports come from the response, not from the arguments.
                    FinancialDataList = response.Content;
                    // A group is kept when at least one of its orders is not Cancelled, and it
                    // keeps all its orders, cancelled ones included; a group whose orders are all
                    // cancelled, or that has none, is dropped. Kept groups are rebuilt with only
                    // their orders and provider name, so any other group state, such as an
                    // expanded sub-table, returns to its default.
                    FinancialDataList.GroupedFinancialDataOrders = FinancialDataList.GroupedFinancialDataOrders.Select(
                            grp =>
                            {
                                if (grp.FinancialDataOrders.Any(order =>
                                        order.Status != ExternalOrderStatusTypes.Cancelled))
                                {
                                    return new FinancialGroupedDataViewModel
                                    {
                                        FinancialDataOrders = grp.FinancialDataOrders,
                                        ProviderName = grp.ProviderName
                                    };
                                }

                                // The null marker is removed by the Where that follows, leaving
                                // only kept groups in the list.
                                return null!;
                            })
                        .Where(x => x != null)
                        .ToList();

                    // The success message appears only when at least one group survived the
                    // filter; an empty result shows no message at all.
                    if (FinancialDataList.GroupedFinancialDataOrders.IsNotNullOrEmpty() ||
                        FinancialDataList.GroupedFinancialDataOrders.Any())
                    {
                        Snackbar.Add(
                            L["DalleRio.Web.Components.Store.Reports.GeneralReportGeneratedMessage"],
                            Severity.Success);
                    }
                }
            }
            IsLoading = false;
            // Re-renders once after loading finishes, whether the load succeeded, failed or only
            // warned about the date range.
            await StateHasChangedAsync();
        }
        catch (Exception e)
        {
            // Clears the loading flag on failure too, so the view does not stay in its loading
            // state after an exception.
            IsLoading = false;
            ErrorHandler.ProcessError(e, e.Message);
            await StateHasChangedAsync();
        }
    }

    /// <summary>
    /// Flips the sub-table flag on the clicked group object in place; because InitializeAsync
    /// rebuilds the groups, every flag resets on the next load.
    /// </summary>
    public void ChangeSelectedProvider(FinancialGroupedDataViewModel financialData)
    {
        financialData.ShowSubDataTable = !financialData.ShowSubDataTable;
        StateHasChanged();
    }

    public async Task ExportExcelAsync()
    {
        try
        {
            // Exports nothing when no provider group survived the filter.
            if (!FinancialDataList.GroupedFinancialDataOrders.Any())
            {
                return;
            }

            // Start and End hold ticks, so they become DateTime values again without a time zone
            // conversion here, unlike the file name dates below.
            var financialReportStartDateTime = new DateTime(FinancialDataList.Start);
            var financialReportEndDateTime = new DateTime(FinancialDataList.End);
            // The sheet name shows both days as day, month and four-digit year separated by
            // underscores, joined by " - ".
            var sheetName = $"{financialReportStartDateTime:dd_MM_yyyy} - {financialReportEndDateTime:dd_MM_yyyy}";

            // The date-time format is the store culture's short date pattern with " hh:mm"
            // appended, and the currency symbol also comes from the store culture, so the workbook
            // follows the store's locale.
            var excelModel = new ExcelFileModel
            {
                SheetName = sheetName,
                DateTimeFormat = StoreCultureInfo.DateTimeFormat.ShortDatePattern + " hh:mm",
                CurrencySymbol = StoreCultureInfo.NumberFormat.CurrencySymbol,
                Content = new ExcelContent
                {
                    Header = new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new ExcelCell
                            {
                                // Header labels carry explicit CellNumber positions, while the
                                // data cells below set none; the summary header skips position 1
                                // and the order sub-header below skips positions 0, 1 and 3.
                                Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Provider"]
                                    .Value,
                                CellNumber = 0
                            },
                            new ExcelCell
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Orders"]
                                    .Value,
                                CellNumber = 2
                            },
                            new ExcelCell
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Cash"]
                                    .Value,
                                CellNumber = 3
                            },
                            new ExcelCell
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Bankcard"]
                                    .Value,
                                CellNumber = 6
                            },
                            new ExcelCell
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Online"]
                                    .Value,
                                CellNumber = 7
                            },
                            new ExcelCell
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Invoice"]
                                    .Value,
                                CellNumber = 8
                            },
                            new ExcelCell
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Coupon"]
                                    .Value,
                                CellNumber = 9
                            },
                            new ExcelCell
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Total"]
                                    .Value,
                                CellNumber = 10
                            }
                        }
                    },
                    Rows = FinancialDataList.GroupedFinancialDataOrders.Select(groupedOrder => new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new ExcelCell { Value = groupedOrder.ProviderName },
                            new ExcelCell { Value = groupedOrder.FinancialDataOrders.Count(), DataType = ExcelDataTypes.Number },
                            new ExcelCell { Value = groupedOrder.FinancialDataOrders.Sum(x=>x.TotalCash()), DataType = ExcelDataTypes.Currency },
                            new ExcelCell { Value = groupedOrder.FinancialDataOrders.Sum(x=>x.TotalBankcard()), DataType = ExcelDataTypes.Currency },
                            new ExcelCell { Value = groupedOrder.FinancialDataOrders.Sum(x=>x.TotalOnline()), DataType = ExcelDataTypes.Currency },
                            new ExcelCell { Value = groupedOrder.FinancialDataOrders.Sum(x=>x.TotalInvoice()), DataType = ExcelDataTypes.Currency },
                            new ExcelCell { Value = groupedOrder.FinancialDataOrders.Sum(x=>x.TotalCoupon()), DataType = ExcelDataTypes.Currency },
                            new ExcelCell { Value = groupedOrder.FinancialDataOrders.Sum(x=>x.TotalPayment()), DataType = ExcelDataTypes.Currency }
                        },
                        SubData = new List<ExcelContent>
                        {
                            new ExcelContent
                            {
                                // Each provider row carries one nested table with a header and one
                                // row per order, listing that provider's orders under its totals.
                                Header = new ExcelRow
                                {
                                    Values = new List<ExcelCell>
                                    {
                                        new ExcelCell
                                        {
                                            // The CellNumber values in this sub-header are chosen
                                            // independently of the summary header above and differ
                                            // from it in the first positions.
                                            Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportSubData.ReceiptNumber"]
                                                .Value,
                                            CellNumber = 2
                                        },
                                        new ExcelCell
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportSubData.DateOrTime"]
                                                .Value,
                                            CellNumber = 4
                                        },
                                        new ExcelCell
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportSubData.Cash"]
                                                .Value,
                                            CellNumber = 5
                                        },
                                        new ExcelCell
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportSubData.Bankcard"]
                                                .Value,
                                            CellNumber = 6
                                        },
                                        new ExcelCell
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportSubData.Online"]
                                                .Value,
                                            CellNumber = 7
                                        },
                                        new ExcelCell
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportSubData.Invoice"]
                                                .Value,
                                            CellNumber = 8
                                        },
                                        new ExcelCell
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportSubData.Coupon"]
                                                .Value,
                                            CellNumber = 9
                                        },
                                        new ExcelCell
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportSubData.Total"]
                                                .Value,
                                            CellNumber = 10
                                        }
                                    }
                                },
                                Rows = groupedOrder.FinancialDataOrders.Select(order => new ExcelRow
                                {
                                    Values = new List<ExcelCell>
                                    {
                                        new ExcelCell { Value = $"#{order.DisplayTicketNumber}" },
                                        new ExcelCell { Value = order.CreatedAt.ToString(StoreCultureInfo) },
                                        new ExcelCell { Value = order.TotalCash(), DataType = ExcelDataTypes.Currency },
                                        new ExcelCell { Value = order.TotalBankcard(), DataType = ExcelDataTypes.Currency },
                                        new ExcelCell { Value = order.TotalOnline(), DataType = ExcelDataTypes.Currency },
                                        new ExcelCell { Value = order.TotalInvoice(), DataType = ExcelDataTypes.Currency },
                                        new ExcelCell { Value = order.TotalCoupon(), DataType = ExcelDataTypes.Currency },
                                        new ExcelCell { Value = order.TotalPayment(), DataType = ExcelDataTypes.Currency }
                                    }
                                }).ToList()
                            }
                        }
                    }).ToList()
                }
            };

            // An empty MenuId means no menu filter, and then the name gets no menu part; otherwise
            // a menu named "Lunch Menu" adds "_Lunch_Menu".
            var menuName = FinancialDataList.MenuId == Guid.Empty
                ? string.Empty
                : $"_{MenuName.Replace(" ", "_")}";

            // Joins store name, menu part, the localised report name and the start and end dates,
            // both shown in TimeZoneInfo with the store culture's short date format, then adds
            // .xlsx.
            var fileName = $"{StoreName}{menuName}{L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ReportName"]}{new DateTime(FinancialDataList.Start).ShortDate(StoreCultureInfo, TimeZoneInfo)}_{new DateTime(FinancialDataList.End).ShortDate(StoreCultureInfo, TimeZoneInfo)}.xlsx";
            // Builds the whole workbook into a byte array before anything is sent to the browser.
            var stream = ReportExporter.ExportExcelToByteArray(excelModel);
            // Wraps the bytes in a MemoryStream passed as a DotNetStreamReference, which the
            // downloadFileFromStream script function receives together with the file name.
            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName,
                new DotNetStreamReference(new MemoryStream(stream)));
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
            if (FinancialDataList.GroupedFinancialDataOrders.IsEmpty())
            {
                return;
            }

            // The header labels are joined with commas and not quoted, so a translated label
            // containing a comma would shift the columns that follow it.
            var headerRow =
                $"{L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Provider"]},{L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Orders"]},{L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Cash"]},{L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Bankcard"]},{L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Online"]},{L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Invoice"]},{L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Coupon"]},{L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ExportData.Total"]}";
            // Each amount is formatted as store-culture currency and quoted so its commas do not
            // split the field. Values are joined with ",", and provider names are not quoted.
            var dataRows = FinancialDataList.GroupedFinancialDataOrders.Select(items =>
                    $"{items.ProviderName},{items.FinancialDataOrders.Count()},\"{items.FinancialDataOrders.Sum(x => x.TotalCash()).Currency(StoreCultureInfo)}\",\"{items.FinancialDataOrders.Sum(x => x.TotalBankcard()).Currency(StoreCultureInfo)}\",\"{items.FinancialDataOrders.Sum(x => x.TotalOnline()).Currency(StoreCultureInfo)}\",\"{items.FinancialDataOrders.Sum(x => x.TotalInvoice()).Currency(StoreCultureInfo)}\",\"{items.FinancialDataOrders.Sum(x => x.TotalCoupon()).Currency(StoreCultureInfo)}\",\"{items.FinancialDataOrders.Sum(x => x.TotalPayment()).Currency(StoreCultureInfo)}\"")
                .ToArray();
            
            // Builds the same menu part as the Excel export: empty for an empty MenuId, otherwise
            // an underscore plus the menu name with spaces replaced.
            var menuName = FinancialDataList.MenuId == Guid.Empty ? string.Empty : "_" + MenuName.Replace(" ", "_");
            // Only the end date plus ".csv" is trimmed and has its spaces replaced; the store
            // name, menu part, report name and start date are used as they are.
            var fileName = $"{StoreName}{menuName}{L["DalleRio.Web.Components.Store.Reports.PaymentsReport.ReportName"]}{new DateTime(FinancialDataList.Start).ShortDate(StoreCultureInfo, TimeZoneInfo)}_{(new DateTime(FinancialDataList.End).ShortDate(StoreCultureInfo, TimeZoneInfo) + ".csv").Trim().Replace(" ", "_")}";
            
            // The header line and the data rows are handed over separately, and ReportExporter
            // turns them into the bytes of the file.
            var stream = ReportExporter.ExportCsvToByteArray(headerRow, dataRows);
            
            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName,
                new DotNetStreamReference(new MemoryStream(stream)));
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }
    
    /// <summary>
    /// The handler is async void, so it hands its own failures, such as First() finding no matching
    /// order, to ErrorHandler. It loads the external order matching the clicked row's order id and
    /// passes it to RowClick.
    /// </summary>
    public async void RowClicked(TableRowClickEventArgs<FinancialDataOrderViewModel> row)
    {
        try
        {
            var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            // Asks for the store's external orders filtered to the order id of the clicked row, so
            // the result is expected to hold at most that order.
            var order = await webApiClient.Stores.Orders.External.GetAsync(FinancialDataList.StoreId,
                q => q.Where(i => i.OrderId == row.Item.Order.Id));

            // Passes the full external order model, not the report row, to the parent through
            // RowClick.
            await RowClick.InvokeAsync(order.Content.First());
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// Set by the parent to receive the external order loaded for a clicked report row.
    /// </summary>
    [Parameter]
    public EventCallback<ExternalOrderListViewModel> RowClick { get; set; }

    public async Task ExportPdfAsync()
    {
        try
        {
            var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            // The server builds the PDF from the current FinancialDataList, including the groups
            // kept by the cancelled-order filter and the tick range from the last load.
            var response = await webApiClient.Stores.Reports.GetPaymentReportPdfAsync(FinancialDataList);

            if (response.Success)
            {
                // The file name starts with today's local date as year-month-day followed by the
                // localised report name, and no extension is added here; a failed response
                // downloads nothing and shows no message.
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream",
                    $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Components.Store.Reports.PaymentsReportPDF.ReportName"]}",
                    new DotNetStreamReference(new MemoryStream(response.Content)));
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public bool IsEnabledReportsExport()
    {
        // Export is allowed only when the base authorization check grants the Finance
        // reports-export claim.
        return AuthorizationControl(ApplicationClaims.Finance.ReportsExport);
    }
}
