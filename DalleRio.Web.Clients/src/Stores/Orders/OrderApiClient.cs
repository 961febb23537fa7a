/*
 * Groups the order sub-clients for external orders, payments and logs behind one object. The
 * constructor creates each over the same HttpClient, and the get-only properties keep those
 * instances fixed for the client's lifetime.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Clients.Stores.Orders.Logs;
using DalleRio.Web.Clients.Stores.Orders.Payments;

namespace DalleRio.Web.Clients.Stores.Orders
{
    internal class OrderApiClient : ApiClient, IOrderApiClient
    {
        public IExternalOrderApiClient External { get; }
        public IPaymentApiClient Payments { get; }
        public ILogApiClient Logs { get; }

        public OrderApiClient(HttpClient httpClient) : base(httpClient)
        {
            External = new ExternalOrderApiClient(httpClient);
            Payments = new PaymentApiClient(httpClient);
            Logs = new LogApiClient(httpClient);
        }
    }
}
