using DalleRio.Application.Reporting.Enums;

namespace DalleRio.Application.Reporting.Models.Excel;

public class ExcelCell
{
    public object Value { get; set; }

    public ExcelDataTypes DataType { get; set; }

    /// <summary>
    /// The zero-based column of the cell. Left empty, a row's cell takes the column of the header
    /// cell at its own index.
    /// </summary>
    public int? CellNumber { get; set; }
}
