/*
 * Entry point for a store's customers. It lists customers with an optional query over Customer,
 * reads one customer by id and updates one with a PUT to the collection path. It also builds the
 * action, order and internal remark clients and exposes them as properties for the nested routes.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Customers
{
    internal class CustomerWebApiClient : QueryableApiClient, ICustomerWebApiClient
    {
        public ICustomerActionsWebApiClient Actions { get; }
        public ICustomerInternalRemarkApiClient InternalRemark { get; }
        public ICustomerOrdersWebApiClient Orders { get; }

        /// <summary>
        /// The three sub-clients are created once here and the properties are get-only. They live
        /// as long as this instance and send through the same HttpClient it was given.
        /// </summary>
        public CustomerWebApiClient(HttpClient httpClient) : base(httpClient)
        {
            Actions = new CustomerActionsWebApiClient(httpClient);
            Orders = new CustomerOrdersWebApiClient(httpClient);
            InternalRemark = new CustomerInternalRemarkApiClient(httpClient);
        }

        public async Task<ApiClientResponse<IEnumerable<Customer>>> GetAsync(
            Guid storeId,
            Func<IQueryable<Customer>,
            IQueryable<Customer>> query = default
        ) =>
            await GetAsync<IEnumerable<Customer>, Customer>($"/api/stores/{storeId}/customers", query);

        public async Task<ApiClientResponse<Customer>> GetAsync(Guid storeId, Guid customerId) =>
            await GetAsync<Customer>($"/api/stores/{storeId}/customers/{customerId}");

        public async Task<ApiClientResponse<Customer>> UpdateAsync(Guid storeId, Customer customer) =>
            await PutAsync<Customer, Customer>($"/api/stores/{storeId}/customers", customer);
    }
}
