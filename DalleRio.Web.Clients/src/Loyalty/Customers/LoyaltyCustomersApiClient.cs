/*
 * Serves as the customer level of the loyalty clients: it reads, creates, updates and deletes
 * loyalty customers, and hands out three sub-clients for ledgers, point reservations and customer
 * actions. The constructor builds all three on its own HttpClient, and LoyaltyApiClient builds
 * this client on the HttpClient it was given, so the whole loyalty tree shares one instance.
 * Single reads and deletes address a customer by email in the path.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Clients.Loyalty.Customers.Ledgers;
using DalleRio.Web.Clients.Loyalty.PointReservations;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using DalleRio.Web.Domain.Models.Views.Loyalty;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LoyaltyLedgersApiClient = DalleRio.Web.Clients.Loyalty.Customers.Ledgers.LoyaltyLedgersApiClient;

namespace DalleRio.Web.Clients.Loyalty.Customers
{
    internal class LoyaltyCustomersApiClient
    : QueryableApiClient, ILoyaltyCustomersApiClient
    {
        public ILoyaltyLedgersApiClient Ledgers { get; }
        public ILoyaltyPointsReservationsApiClient PointsReservations { get; }
        public ILoyaltyCustomerActionsApiClient Actions { get; }

        public LoyaltyCustomersApiClient(HttpClient httpClient) : base(httpClient)
        {
            Ledgers = new LoyaltyLedgersApiClient(httpClient);
            PointsReservations = new LoyaltyPointsReservationsApiClient(httpClient);
            Actions = new LoyaltyCustomerActionsApiClient(httpClient);
        }

        /// <summary>
        /// GetAsync() with no argument binds here and forwards a null query. Passing a string
        /// instead selects the by-email overload.
        /// </summary>
        public async Task<ApiClientResponse<IEnumerable<LoyaltyCustomer>>> GetAsync(Func<IQueryable<LoyaltyCustomer>, IQueryable<LoyaltyCustomer>>? query = null)
        {
            return await GetAsync<IEnumerable<LoyaltyCustomer>, LoyaltyCustomer>("/api/loyalty-customers", query);
        }

        public async Task<ApiClientResponse<LoyaltyCustomer>> GetAsync(string email)
        {
            return await GetAsync<LoyaltyCustomer>($"/api/loyalty-customers/{email}");
        }

        public async Task<ApiClientResponse<LoyaltyCustomer>> UpdateAsync(LoyaltyCustomerBase loyaltyCustomerBase)
        {
            // Both write methods send the LoyaltyCustomerBase shape but read back the full
            // LoyaltyCustomer. Update is a PUT and create is a POST to the same path.
            return await PutAsync<LoyaltyCustomerBase, LoyaltyCustomer>($"/api/loyalty-customers", loyaltyCustomerBase);
        }

        public async Task<ApiClientResponse<LoyaltyCustomer>> CreateAsync(LoyaltyCustomerBase loyaltyCustomerBase)
        {
            return await PostAsync<LoyaltyCustomerBase, LoyaltyCustomer>($"/api/loyalty-customers", loyaltyCustomerBase);
        }

        public async Task<ApiClientResponse<IEnumerable<LoyaltyCustomerViewModel>>> GetViewsAsync(
            Func<IQueryable<LoyaltyCustomerViewModel>, IQueryable<LoyaltyCustomerViewModel>>? query = null)
        {
            return await GetAsync<IEnumerable<LoyaltyCustomerViewModel>, LoyaltyCustomerViewModel>($"/api/loyalty-customers/views", query);
        }

        public async Task<ApiClientResponse> DeleteByEmailAsync(string email)
        {
            // Deletion puts a delete segment before the email, rather than using the plain
            // /api/loyalty-customers/{email} path that GetAsync reads.
            return await DeleteAsync($"/api/loyalty-customers/delete/{email}");
        }
    }
}
