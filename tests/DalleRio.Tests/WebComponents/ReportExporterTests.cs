/*
 * Exports an Excel model and a CSV through ReportExporter and reads the results back to check the
 * layout. The Excel test reopens the bytes with ClosedXML and checks cells by 1-based row and
 * column; the CSV test decodes the bytes as UTF-8 and splits them on CRLF.
 */
using System.Text;
using ClosedXML.Excel;
using DalleRio.Application.Reporting;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting.Models.Excel;

namespace DalleRio.Tests.WebComponents;

public class ReportExporterTests
{
    [Fact]
    public void ExcelRowsFollowTheirHeaderColumnsWithSubTablesBelowAndTheFooterLast()
    {
        var bytes = ReportExporter.ExportExcelToByteArray(new ExcelFileModel
        {
            SheetName = "01_02_2026 - 07_02_2026",
            CurrencySymbol = "€",
            Content = new ExcelContent
            {
                Header = new ExcelRow { Values = { new ExcelCell { Value = "Customer", CellNumber = 0 }, new ExcelCell { Value = "Amount", CellNumber = 3 } } },
                Rows = new List<ExcelRow>
                {
                    new()
                    {
                        // These cells have no CellNumber, so they rely on the header's columns by
                        // position.
                        Values = { new ExcelCell { Value = "Ann" }, new ExcelCell { Value = 12.5m, DataType = ExcelDataTypes.Money } },
                        SubData =
                        {
                            new ExcelContent
                            {
                                // CellNumber 1 puts the sub-table in the second column.
                                Header = new ExcelRow { Values = { new ExcelCell { Value = "Order", CellNumber = 1 } } },
                                Rows = new List<ExcelRow> { new() { Values = { new ExcelCell { Value = "#7" } } } }
                            }
                        }
                    }
                },
                Footer = new ExcelRow { Values = { new ExcelCell { Value = "Total", CellNumber = 0 }, new ExcelCell { Value = 3, CellNumber = 2, DataType = ExcelDataTypes.Integer } } }
            }
        });

        using var workbook = new XLWorkbook(new MemoryStream(bytes));
        var sheet = workbook.Worksheet("01_02_2026 - 07_02_2026");
        // Row 1 is the header, so the first data row is row 2. Its cells sit under the header's
        // columns in order: the first under CellNumber 0, which is column 1, and the second under
        // CellNumber 3, which is column 4.
        Assert.Equal("Ann", sheet.Cell(2, 1).GetString());
        Assert.Equal(12.5, sheet.Cell(2, 4).GetDouble());
        // A Money cell gets a number format containing the currency symbol.
        Assert.Contains("€", sheet.Cell(2, 4).Style.NumberFormat.Format);
        // The sub-table's header goes on the row below its parent row, row 3, and its own row goes
        // below that, both in column 2.
        Assert.Equal("Order", sheet.Cell(3, 2).GetString());
        Assert.Equal("#7", sheet.Cell(4, 2).GetString());
        // The footer comes last, on row 5; CellNumber 2 puts its integer in column 3.
        Assert.Equal(3, sheet.Cell(5, 3).GetDouble());
    }

    [Fact]
    public void CsvHasTheHeaderLineThenOneLinePerRow()
    {
        var bytes = ReportExporter.ExportCsvToByteArray("Day,Orders", new[] { "Monday, 4", "Tuesday, 2" });

        // TrimStart drops a byte order mark if the exporter wrote one, so the comparison holds
        // either way.
        var text = new UTF8Encoding(true).GetString(bytes).TrimStart('\uFEFF');
        // Exactly three parts means the lines are separated by CRLF with no trailing separator,
        // which would add an empty last part.
        Assert.Equal(new[] { "Day,Orders", "Monday, 4", "Tuesday, 2" }, text.Split("\r\n"));
    }
}
