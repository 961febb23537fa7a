/*
 * Order log event kinds with explicit values 1 to 9, so reordering the members keeps the stored
 * numbers.
 */
namespace DalleRio.Web.Domain.Enums;

public enum OrderLogEventTypes
{
    OrderCreate = 1,
    OrderStatusChanged = 2,
    OrderPrint = 3,
    OrderRouteRequest = 4,
    OrderPaymentChange = 5,
    OrderAssignCourier = 6,
    OrderDeassignCourier = 7,
    OrderIDealEvent = 8,
    ProductBindingIssues = 9,
}
