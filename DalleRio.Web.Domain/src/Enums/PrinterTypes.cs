/*
 * Printer kinds: Customer is 1, Kitchen is 2 and Label is 3; no member is 0.
 */
namespace DalleRio.Web.Domain.Enums;

public enum PrinterTypes
{
    Customer    = 1,
    Kitchen     = 2,
    Label       = 3
}
