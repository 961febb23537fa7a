/*
 * Receipt styles: Old is 0 and the default, New is 1.
 */
namespace DalleRio.Web.Domain.Enums;

public enum KitchenReceiptStyles
{
    Old = 0,
    New = 1
}
