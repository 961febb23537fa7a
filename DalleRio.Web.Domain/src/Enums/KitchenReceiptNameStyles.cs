/*
 * Receipt name styles numbered 0 to 2; Normal is the default.
 */
namespace DalleRio.Web.Domain.Enums;

public enum KitchenReceiptNameStyles
{
    Normal = 0,
    Alternative = 1,
    Both = 2
}
