/*
 * Lists the courier view buttons: assign, underway order, orders, back, and NotProcess.
 */
namespace DalleRio.Web.Domain.Models.Views;
public enum CourierViewButtonProcessType
{
    Assign = 0,
    UnderwayOrder = 1,
    Orders = 2,
    Back = 3,
    NotProcess = 4
}
