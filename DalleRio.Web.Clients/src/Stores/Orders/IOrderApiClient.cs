/*
 * Groups a store's order clients under three properties: external orders, payments and logs.
 */
using DalleRio.Web.Clients.Stores.Orders.Logs;
using DalleRio.Web.Clients.Stores.Orders.Payments;

namespace DalleRio.Web.Clients.Stores.Orders;

public interface IOrderApiClient
{
    IExternalOrderApiClient External { get; }
    IPaymentApiClient Payments { get; }
    ILogApiClient Logs { get; }
}
