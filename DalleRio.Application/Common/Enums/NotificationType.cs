/*
 * The kinds of notification; Other comes first, so it is the default.
 */
namespace DalleRio.Application.Common.Enums;

public enum NotificationType
{
    Other,
    Info,
    Blog,
    Export,
    NewFunction,
    CashRegister,
    ExportData,
    ImportData,
    Invoice
}
