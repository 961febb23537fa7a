/*
 * Names the resource a TSE business case belongs to: an order, a cash transaction or a purchase
 * receipt.
 */
namespace DalleRio.Web.Domain.Models.Resources.Order.TSE;

public enum BusinessCaseResources
{
    Order = 0,
    CashTransaction = 1,
    PurchaseReceipt = 2
}
