/*
 * A row's cells and the tables written directly beneath it.
 */
namespace DalleRio.Application.Reporting.Models.Excel;

public class ExcelRow
{
    public List<ExcelCell> Values { get; set; } = new();

    public List<ExcelContent> SubData { get; set; } = new();
}
