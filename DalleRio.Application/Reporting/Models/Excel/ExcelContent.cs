namespace DalleRio.Application.Reporting.Models.Excel;

/// <summary>
/// A table: a header row, its rows (each may carry sub-tables written under it) and a footer row.
/// </summary>
public class ExcelContent
{
    public ExcelRow Header { get; set; }

    public IEnumerable<ExcelRow> Rows { get; set; } = new List<ExcelRow>();

    public ExcelRow Footer { get; set; }
}
