namespace DalleRio.Application.Reporting.Enums;

/// <summary>
/// How an exported cell's value is written: as text, or as a number, amount or date with a format.
/// </summary>
public enum ExcelDataTypes
{
    Text,
    Number,
    Int,
    Integer,
    Decimal,
    Numeric,
    Currency,
    Money,
    DateTime,
    Time
}
