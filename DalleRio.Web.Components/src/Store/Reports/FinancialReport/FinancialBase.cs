/*
 * Loads a store's financial report through the web API and lets the user export, print or drill
 * into it. InitializeAsync fills FinancialDataList with the store, menu and period, then replaces
 * it with the server's answer, which is grouped by provider. Every later action reads that one
 * shared object. The Excel and CSV files are built here from the provider groups and their orders.
 * The PDF and the 80mm print are produced by server calls that are sent the same object.
 * InitializeAsync should therefore run first: until it does, Start and End are zero ticks and the
 * groups hold whatever the view model starts with.
 */
using System.Globalization;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Reporting.Models.Excel;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using JetBrains.Annotations;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;
using DalleRio.Application.Authorization.Claims;

namespace DalleRio.Web.Components.Store.Reports.FinancialReport;

/// <summary>   A financial base. </summary>

public class FinancialBase : MudComponentBase
{
    /// <summary>   Gets or sets the time zone information. </summary>
    ///
    /// <value> The time zone information. </value>
[Parameter] public TimeZoneInfo TimeZoneInfo { get; set; } = TimeZoneInfo.Local;

/// <summary>   Gets or sets the name of the store. </summary>
    ///
    /// <value> The name of the store. </value>
[Parameter] public string StoreName { get; set; } = "";

/// <summary>   Gets or sets the name of the menu. </summary>
    ///
    /// <value> The name of the menu. </value>
[Parameter] public string MenuName { get; set; } = "All_Menu";

/// <summary>   Gets or sets the filter row count. </summary>
    ///
    /// <value> The filter row count. </value>
[Parameter] public int FilterRowCount { get; set; } = 2;

/// <summary>   Gets or sets the financial report data. </summary>
    ///
    /// <value> Information describing the financial report. </value>
public FinancialDataListViewModel FinancialDataList { get; set; } = new();

/// <summary>   Gets or sets the web application provider. </summary>
    ///
    /// <value> The web application provider. </value>
[Inject, UsedImplicitly] private IWebApiClientProvider WebApiClientProvider { get; set; } = null!;

/// <summary>   Gets or sets information describing the JS runtime. </summary>
    ///
    /// <value> Information describing the JS runtime. </value>
[Inject, UsedImplicitly] private IJSRuntime JSRuntime { get; set; } = null!;

/// <summary>   Gets or sets the identifier of the store. </summary>
    ///
    /// <value> The identifier of the store. </value>
[Parameter] public Guid StoreId { get; set; }

/// <summary>   Gets or sets the identifier of the organisation. </summary>
    ///
    /// <value> The identifier of the organisation. </value>
[Parameter] public Guid OrganisationId { get; set; }

/// <summary>   Gets or sets information describing the store culture. </summary>
    ///
    /// <value> Information describing the store culture. </value>
[Parameter] public CultureInfo StoreCultureInfo { get; set; } = null!;

/// <summary>   Gets or sets the row click. </summary>
    ///
    /// <value> The row click. </value>
[Parameter] public EventCallback<ExternalOrderListViewModel> RowClick { get; set; }

#region Initialize function

/// <summary>   Loads the financial report for the given store, period and menu. </summary>
    ///
    /// <param name="storeId">      (Immutable) Identifier for the store. </param>
    /// <param name="startDate">    (Immutable) The start date. </param>
    /// <param name="endDate">      (Immutable) The end date. </param>
    /// <param name="menuId">       (Immutable) Identifier for the menu. </param>
    ///
    /// <returns>   A Task. </returns>

public async Task InitializeAsync(Guid storeId, DateTime? startDate, DateTime? endDate, Guid menuId)
    {
        // Any exception here, including a null date below, lands in the catch block, which clears
        // the loading flag and refreshes the view so the component never stays stuck in the
        // loading state.
        try
        {
            // These four values are written onto the current list before the request, because the
            // whole object is sent to the server as the query and the export methods later read
            // Start, End and MenuId back from it.
            FinancialDataList.StoreId = storeId;
            FinancialDataList.MenuId = menuId;
            // The dates are stored as tick counts. Export methods turn them back with new
            // DateTime(ticks), which gives a value of unspecified kind. A null startDate or
            // endDate makes .Value throw, which goes straight to the catch block.
            FinancialDataList.Start = startDate!.Value.Ticks;
            FinancialDataList.End = endDate!.Value.Ticks;

            // Set before the date check so both branches fall through to the shared reset below.
            IsLoading = true;

            // Compared as raw ticks, so equal dates pass and a one-day range is allowed; only a
            // start strictly after the end is rejected and no request is made.
            if (FinancialDataList.Start > FinancialDataList.End)
            {
                // Warning only. FinancialDataList keeps the new IDs and ticks but its previously
                // loaded groups stay unchanged.
                Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralStartAndEndDateValidation"],
                    Severity.Warning);
            }
            else
            {
                // A client is obtained per organisation on every call, then the report is
                // requested with the list built above as the query.
                var result = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports.GetReportAsync(FinancialDataList);

                // On a failed result nothing is shown and the previous report data stays in place,
                // apart from the query fields set above.
                if (result.Success)
                {

                    // The server's answer replaces the object entirely, so any ShowSubDataTable
                    // toggles made by the user on the old groups are lost.
                    FinancialDataList = result.Content;

                    // The success message appears only when at least one provider group came back;
                    // an empty report loads silently.
                    if (FinancialDataList.GroupedFinancialDataOrders.IsNotNullOrEmpty() || FinancialDataList.GroupedFinancialDataOrders.Any())
                    {
                        Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.GeneralReportGeneratedMessage"],
                            Severity.Success);
                    }
                }
            }

            // Reached on both the warning path and the request path, so the flag is cleared
            // whichever branch ran.
            IsLoading = false;

            // The async refresh is awaited so the new data and the cleared loading flag render
            // together.
            await StateHasChangedAsync();
        }
        catch (Exception e)
        {
            // Mirrors the normal path, so a failed load leaves the spinner off and the view
            // consistent.
            IsLoading = false;
            // The exception message is passed along with the exception itself.
            ErrorHandler.ProcessError(e, e.Message);
            await StateHasChangedAsync();
        }
    }

    #endregion


    #region ExportExcel

    /// <summary>   Toggles the order table of a provider. </summary>
    ///
    /// <param name="financialData">    The provider's grouped data. </param>

    public void ChangeSelectedProvider(FinancialGroupedDataViewModel financialData)
    {
        // Flips the per-group flag that decides whether that provider's order table is shown; the
        // flag lives on the view model, so it resets when a new report is loaded.
        financialData.ShowSubDataTable = !financialData.ShowSubDataTable;
        // Synchronous refresh, since this is called directly from a UI event.
        StateHasChanged();
    }

    /// <summary>   Export excel. </summary>
    ///
    /// <returns>   A Task. </returns>

    public async Task ExportExcelAsync()
    {
        // Errors while building or downloading the workbook are passed to the error handler and no
        // file is produced.
        try
        {
            // Rebuilt from the ticks stored by InitializeAsync; used only for the sheet name
            // below.
            var startDate = new DateTime(FinancialDataList.Start);
            var endDate = new DateTime(FinancialDataList.End);

            // The workbook has one sheet. The top header puts its labels at columns 0, 2, 8, 10
            // and 12. Each provider row is followed by a sub-table of its orders whose header uses
            // columns 1, 3, 8, 10 and 12, so the money columns line up between levels. The footer
            // holds grand totals.
            var excelFileModel = new ExcelFileModel
            {
                DateTimeFormat = $"{StoreCultureInfo.DateTimeFormat.ShortDatePattern} hh:mm",
                    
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
                                // Localized labels are read through .Value so the cell receives a
                                // plain string rather than the localized-string object.
                                Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.Provider"].Value,
                                CellNumber = 0,   
                            },
                            new()
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.Orders"].Value,
                                CellNumber = 2
                            },
                            new()
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.Sales"].Value,
                                CellNumber = 8
                            }, 
                            new()
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.Tax"].Value,
                                CellNumber = 10
                            },
                            new()
                            {
                                Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.OrderAmount"].Value,
                                CellNumber = 12
                            }
                        }
                    },
                    Rows = FinancialDataList.GroupedFinancialDataOrders.Select(financialData => new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new()
                            {
                                // Data cells set no CellNumber. The five values are listed in the
                                // same order as the header columns: provider, order count, sales
                                // excluding tax, tax, and total amount.
                                Value = financialData.ProviderName
                            },
                            new()
                            {
                                Value = financialData.FinancialDataOrders.Count(),
                                DataType = ExcelDataTypes.Integer
                            },
                            new()
                            {
                                Value = financialData.FinancialDataOrders.Sum(x => x.AmountExTax),
                                DataType = ExcelDataTypes.Money
                            },
                            new()
                            {
                                Value = financialData.FinancialDataOrders.Sum(x => x.AmountTax),
                                DataType = ExcelDataTypes.Money
                            },
                            new()
                            {
                                Value = financialData.FinancialDataOrders.Sum(x => x.Amount),
                                DataType = ExcelDataTypes.Money
                            }
                        },
                        SubData = new List<ExcelContent>
                        {
                            new()
                            {
                                // The sub-table's header repeats the Sales, Tax and OrderAmount
                                // labels, but in place of Provider and Orders it uses receipt
                                // number and date-time.
                                Header = new ExcelRow
                                {
                                    Values = new List<ExcelCell>
                                    {
                                        new()
                                        {
                                            // Receipt numbers sit in column 1 and date-times in
                                            // column 3, offset from the provider columns 0 and 2
                                            // of the parent header.
                                            Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.ReceiptNumber"].Value,
                                            CellNumber = 1
                                        },
                                        new()
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.DateTime"].Value,
                                            CellNumber = 3
                                        },
                                        new()
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.Sales"].Value,
                                            CellNumber = 8
                                        }, 
                                        new()
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.Tax"].Value,
                                            CellNumber = 10
                                        },
                                        new()
                                        {
                                            Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.OrderAmount"].Value,
                                            CellNumber = 12
                                        }
                                    }
                                },
                                Rows = financialData.FinancialDataOrders.Select(order => new ExcelRow
                                {
                                    Values = new List<ExcelCell>
                                    {
                                        new()
                                        {
                                            // The display ticket number is prefixed with '#' and
                                            // written as text, so the cell carries no numeric data
                                            // type.
                                            Value =$"#{order.DisplayTicketNumber}"
                                        },
                                        new()
                                        {
                                            Value = order.CreatedAt,
                                            DataType = ExcelDataTypes.Time
                                        },
                                        new()
                                        {
                                            Value = order.AmountExTax,
                                            DataType = ExcelDataTypes.Money
                                        },
                                        new()
                                        {
                                            Value = order.AmountTax,
                                            DataType = ExcelDataTypes.Money
                                        },
                                        new()
                                        {
                                            Value = order.Amount,
                                            DataType = ExcelDataTypes.Money
                                        }
                                    }
                                }).ToList()
                            }
                        }
                    }).ToList(),
                    Footer = new ExcelRow
                    {
                        Values = new List<ExcelCell>
                        {
                            new()
                            {
                                // Unlike the provider rows, the three money totals skip Disfigured
                                // orders. For example, with orders of 10 and 5 where the 5 is
                                // Disfigured, the provider row shows 15 but the footer adds only
                                // 10. The order count in column 2 still includes every order.
                                CellNumber = 0,
                                Value = L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.Total"].Value
                            },
                            new()
                            {
                                CellNumber = 2,
                                Value = FinancialDataList.GroupedFinancialDataOrders.Sum(x => x.FinancialDataOrders.Count()),
                                DataType = ExcelDataTypes.Integer
                            },
                            new()
                            {
                                CellNumber = 8,
                                Value = SumTotalOrderAmount(x => x.Status == ExternalOrderStatusTypes.Disfigured ? decimal.Zero : x.AmountExTax),
                                DataType = ExcelDataTypes.Money
                            },
                            new()
                            {
                                CellNumber = 10,
                                Value = SumTotalOrderAmount(x => x.Status == ExternalOrderStatusTypes.Disfigured ? decimal.Zero : x.AmountTax),
                                DataType = ExcelDataTypes.Money
                            },
                            new()
                            {
                                CellNumber = 12,
                                Value = SumTotalOrderAmount(x => x.Status == ExternalOrderStatusTypes.Disfigured ? decimal.Zero : x.Amount),
                                DataType = ExcelDataTypes.Money
                            }
                        }
                    }
                }
            };

            // The localized template receives four arguments: the store name, the menu name with
            // underscores removed (so the default "All_Menu" becomes "AllMenu"), and the start and
            // end dates formatted by ShortDate with the store culture and time zone. The ".xlsx"
            // extension is appended at download.
            var fileName = string.Format(
                L["DalleRio.Web.Components.Store.Reports.FinancialReport.Financial.FileName"], 
                StoreName,
                MenuName.Replace("_", string.Empty),
                new DateTime(FinancialDataList.Start).ShortDate(StoreCultureInfo, TimeZoneInfo),
                new DateTime(FinancialDataList.End).ShortDate(StoreCultureInfo, TimeZoneInfo));
                
            // The model is turned into workbook bytes in memory; nothing is written to disk.
            var result = ReportExporter.ExportExcelToByteArray(excelFileModel);

            // The bytes are streamed to the browser through a JavaScript function named
            // downloadFileFromStream, which receives the file name and a stream reference.
            await JSRuntime.InvokeVoidAsync(
                "downloadFileFromStream",
                fileName + ".xlsx",
                new DotNetStreamReference(
                    new MemoryStream(result)));
        }
        catch (Exception e)
        {
            // Only the exception is passed here, without the message argument used in
            // InitializeAsync.
            ErrorHandler.ProcessError(e);
        }
    }

    #endregion

    #region SumTotalOrderAmount

    /// <summary>   Sum total order amount. </summary>
    ///
    /// <param name="query">    The query. </param>
    ///
    /// <returns>   A decimal. </returns>

    public decimal SumTotalOrderAmount(Func<FinancialDataOrderViewModel, decimal> query)
    {
        // Applies the selector to every order in every provider group and adds up both levels.
        // With no groups, the result is zero.
        return FinancialDataList.GroupedFinancialDataOrders.Sum(i => i.FinancialDataOrders.Sum(query));
    }
    #endregion

    #region ExportCsv

    /// <summary>   Export CSV. </summary>
    ///
    /// <returns>   A Task. </returns>

    public async Task ExportCsvAsync()
    {
        // Any failure while building or downloading the CSV is routed to the error handler.
        try
        {
            // An empty report produces no file and no message; the method simply ends.
            if (FinancialDataList.GroupedFinancialDataOrders.IsEmpty())
            {
                return;
            }

            // The header line joins the five localized column labels with commas, and some
            // separators carry a trailing space.
            var firstLineData = $"{L["DalleRio.Web.Components.Store.Reports.FinancialReport.ExportCsv.Provider"]}," +
                                $"{L["DalleRio.Web.Components.Store.Reports.FinancialReport.ExportCsv.Orders"]}, " +
                                $"{L["DalleRio.Web.Components.Store.Reports.FinancialReport.ExportCsv.Sales"]}, " +
                                $"{L["DalleRio.Web.Components.Store.Reports.FinancialReport.ExportCsv.Tax"]}," +
                                $"{L["DalleRio.Web.Components.Store.Reports.FinancialReport.ExportCsv.OrderAmount"]}";
                                
            // Each line describes one provider: its name, its order count, then three currency
            // sums. The sums are wrapped in double quotes because culture formatting can insert
            // commas, for example in thousands separators, that would otherwise split the field.
            // Unlike the Excel footer, no totals line is added and Disfigured orders are included.
            var dataLines = FinancialDataList.GroupedFinancialDataOrders
                .Select(items => $"{items.ProviderName}," +
                                 $"{items.FinancialDataOrders.Count().ToString()}," +
                                 $"\"{items.FinancialDataOrders.Sum(x => x.AmountExTax).Currency(StoreCultureInfo)}\"," +
                                 $"\"{items.FinancialDataOrders.Sum(x => x.AmountTax).Currency(StoreCultureInfo)}\"," +
                                 $"\"{items.FinancialDataOrders.Sum(x => x.Amount).Currency(StoreCultureInfo)}\"")
                .ToArray();

            // The menu part is omitted when no specific menu was chosen (MenuId is Guid.Empty).
            // Otherwise spaces become underscores with a leading underscore, so "Lunch Menu"
            // yields "_Lunch_Menu".
            var menuName = FinancialDataList.MenuId == Guid.Empty ? string.Empty : "_" + MenuName.Replace(" ", "_");

            // The name is built from the store name, the optional menu part, the localized report
            // name, and the start and end short dates joined by "_", ending in ".csv".
            var fileName = $"{StoreName}{menuName}{L["DalleRio.Web.Components.Store.Reports.FinancialReport.ExportCsv.ReportName"]}{new DateTime(FinancialDataList.Start).ShortDate(StoreCultureInfo, TimeZoneInfo)}_{new DateTime(FinancialDataList.End).ShortDate(StoreCultureInfo, TimeZoneInfo)}.csv";

            // The header line and the data lines are handed separately to the exporter, which
            // returns the file bytes.
            var result = ReportExporter.ExportCsvToByteArray(firstLineData, dataLines);

            // Uses the same browser download function as the Excel export.
            await JSRuntime.InvokeVoidAsync(
                "downloadFileFromStream",
                fileName,
                new DotNetStreamReference(
                    new MemoryStream(result)));
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }
    #endregion

    #region ExportPdf
    /// <summary>   Loads the external order of the clicked row and raises the row click. </summary>
    ///
    /// <param name="row">  The row. </param>

    public async void RowClicked(TableRowClickEventArgs<FinancialDataOrderViewModel> row)
    {
        try
        {
            // Fetches the store's external orders filtered to the one whose OrderId matches the
            // clicked row's order. The store ID comes from the loaded report, not from the StoreId
            // parameter.
            var result = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Orders.External.GetAsync(FinancialDataList.StoreId,
                q => q.Where(i => i.OrderId == row.Item.Order.Id));
            // If no order matches, First() throws and the error handler reports it; the callback
            // is not raised.
            await RowClick.InvokeAsync(result.Content.First());
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>   Export pdf. </summary>
    ///
    /// <returns>   A Task. </returns>

    public async Task ExportPdfAsync()
    {
        try
        {
            // The PDF is built on the server from the same report query object, so it reflects
            // whatever period and menu were last loaded.
            var result = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports.GetTotalReportPdfAsync(FinancialDataList);

            // A failed result is ignored without any message.
            if (result.Success)
            {
                // The file name is the current local date as yyyy-MM-dd followed by the localized
                // report name; no extension is added here.
                await JSRuntime.InvokeVoidAsync(
                    "downloadFileFromStream", 
                    $"{DateTime.Now:yyyy-MM-dd}-{L["DalleRio.Web.Components.Store.Reports.FinancialReport.ExportPDF.ReportName"]}",
                    new DotNetStreamReference(
                        new MemoryStream(result.Content)));
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// Asks the server to print the total report on an 80mm printer, using the loaded report object
    /// as the query.
    /// </summary>
    public async Task Print80mmReport()
    {
        // This method has no try/catch of its own, so a thrown exception goes to whoever calls it.
        var result = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Reports.Print80mmTotalReportAsync(FinancialDataList);

        // Only success gives feedback; a failed result shows nothing.
        if(result.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Components.Store.Reports.FinancialReport.Print80mmReport.Success"],
                Severity.Success);
        }
    }

    /// <summary>   Is enabled reports export. </summary>
    ///
    /// <returns>   True if enabled reports export, false if not. </returns>

    public bool IsEnabledReportsExport()
    {
        // Export availability depends solely on the finance reports-export claim, checked through
        // the base class's AuthorizationControl.
        return AuthorizationControl(ApplicationClaims.Finance.ReportsExport);
    }

    #endregion
}
