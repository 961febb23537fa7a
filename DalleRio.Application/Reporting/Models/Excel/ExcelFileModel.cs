/*
 * One exported sheet; ReportExporter names it Sheet1 when SheetName is empty.
 */
namespace DalleRio.Application.Reporting.Models.Excel;

public class ExcelFileModel
{
    public string SheetName { get; set; }

    public string DateTimeFormat { get; set; }

    public string CurrencySymbol { get; set; }

    public ExcelContent Content { get; set; }
}
