/*
 * ExportExcelToByteArray fills one worksheet by walking the content recursively with a single row
 * counter passed by ref. Sub-tables therefore take the rows straight after their parent row, and
 * the next parent row follows them. WriteContent lays out each table, WriteRow picks each cell's
 * column, and WriteCell picks the value and number format from the DataType.
 */
using System.Text;
using ClosedXML.Excel;
using DalleRio.Application.Reporting.Enums;
using DalleRio.Application.Reporting.Models.Excel;

namespace DalleRio.Application.Reporting;

/// <summary>
/// Writes a report's tables to the bytes of an .xlsx file, or its lines to the bytes of a .csv file.
/// </summary>
public static class ReportExporter
{
    public static byte[] ExportExcelToByteArray(ExcelFileModel excelFileModel)
    {
        using var workbook = new XLWorkbook();
        var sheetName = string.IsNullOrEmpty(excelFileModel.SheetName) ? "Sheet1" : excelFileModel.SheetName;
        // Excel allows at most 31 characters in a sheet name, so a 40-character name keeps its
        // first 31.
        var worksheet = workbook.Worksheets.Add(sheetName[..Math.Min(31, sheetName.Length)]);
        var rowNumber = 1;
        WriteContent(worksheet, excelFileModel, excelFileModel.Content, ref rowNumber);

        using var stream = new MemoryStream();
        workbook.SaveAs(stream);
        return stream.ToArray();
    }

    /// <summary>
    /// The header line, then one line per row, as UTF-8 with a byte order mark so that spreadsheet
    /// programs read currency symbols right.
    /// </summary>
    public static byte[] ExportCsvToByteArray(string header, IEnumerable<string> rows)
    {
        var text = string.Join("\r\n", new[] { header }.Concat(rows));
        return Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(text)).ToArray();
    }

    /// <summary>
    /// Writes the header, each row followed by its sub-tables, then the footer. A cell without a
    /// CellNumber goes under the header cell at its own index.
    /// </summary>
    private static void WriteContent(IXLWorksheet worksheet, ExcelFileModel file, ExcelContent content, ref int rowNumber)
    {
        if (content == null)
        {
            return;
        }

        // Column per header position is its CellNumber, else its index; header cells with
        // CellNumber null and 4 give columns 0 and 4. Each sub-table builds its own list from its
        // own header.
        var columns = content.Header?.Values.Select((cell, index) => cell.CellNumber ?? index).ToList() ?? new List<int>();
        if (content.Header != null)
        {
            // The counter is used and then incremented; bold is set on the whole sheet row.
            WriteRow(worksheet, file, content.Header, columns, rowNumber++).Style.Font.Bold = true;
        }

        foreach (var row in content.Rows ?? Enumerable.Empty<ExcelRow>())
        {
            WriteRow(worksheet, file, row, columns, rowNumber++);
            foreach (var subContent in row.SubData ?? new List<ExcelContent>())
            {
                WriteContent(worksheet, file, subContent, ref rowNumber);
            }
        }

        if (content.Footer != null)
        {
            WriteRow(worksheet, file, content.Footer, columns, rowNumber++).Style.Font.Bold = true;
        }
    }

    private static IXLRow WriteRow(IXLWorksheet worksheet, ExcelFileModel file, ExcelRow row, List<int> columns, int rowNumber)
    {
        for (var index = 0; index < row.Values.Count; index++)
        {
            var cell = row.Values[index];
            // An explicit CellNumber wins, then the header's column at this index, then the index
            // itself. With header columns [0, 4], a row's second plain cell lands in column 4 and
            // its third in column 2. ClosedXML counts columns from 1, hence the +1.
            var column = cell.CellNumber ?? (index < columns.Count ? columns[index] : index);
            WriteCell(worksheet.Cell(rowNumber, column + 1), file, cell);
        }

        return worksheet.Row(rowNumber);
    }

    private static void WriteCell(IXLCell target, ExcelFileModel file, ExcelCell cell)
    {
        var value = cell.Value;
        if (value == null)
        {
            return;
        }

        // Any IConvertible other than a string, DateTime or bool counts as a number for the
        // numeric cases.
        var isNumber = value is IConvertible && value is not string and not DateTime and not bool;
        // When a case's type test fails, such as Currency holding a string, the default writes the
        // value as text.
        switch (cell.DataType)
        {
            case ExcelDataTypes.Currency or ExcelDataTypes.Money when isNumber:
                target.Value = Convert.ToDouble(value);
                // The symbol is quoted as literal text ahead of a two-decimal amount with
                // thousands separators, so 1234.5 shows as the symbol and 1,234.50.
                target.Style.NumberFormat.Format = $"\"{file.CurrencySymbol}\" #,##0.00";
                return;
            case ExcelDataTypes.Decimal or ExcelDataTypes.Numeric when isNumber:
                target.Value = Convert.ToDouble(value);
                target.Style.NumberFormat.Format = "#,##0.00";
                return;
            case ExcelDataTypes.Number or ExcelDataTypes.Int or ExcelDataTypes.Integer when isNumber:
                target.Value = Convert.ToDouble(value);
                // Format 0 rounds only the display; the stored double keeps any fraction.
                target.Style.NumberFormat.Format = "0";
                return;
            case ExcelDataTypes.DateTime when value is DateTime dateTime:
                target.Value = dateTime;
                target.Style.NumberFormat.Format = file.DateTimeFormat ?? "yyyy-mm-dd hh:mm";
                return;
            case ExcelDataTypes.Time when value is TimeSpan or DateTime:
                target.Value = value is TimeSpan timeSpan ? timeSpan : ((DateTime)value).TimeOfDay;
                // A DateTime gives only its time of day; [hh] lets hours pass 24, so a 26-hour
                // span shows 26:00.
                target.Style.NumberFormat.Format = "[hh]:mm";
                return;
            default:
                // ToString uses the current culture for numbers and dates.
                target.Value = value.ToString();
                return;
        }
    }
}
