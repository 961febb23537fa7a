/*
 * Lists the kinds of order discount: a percentage, a fixed value, or a free item.
 */
namespace DalleRio.Web.Domain.Models.Resources.Order;

public enum OrderDiscountTypes
{
    Percentage = 0,
    Value = 1,
    FreeItem = 2
}
