/*
 * Serves as the root of the loyalty clients: it reads the LoyaltyRewardConfiguration from
 * /api/loyalty and builds the Customers sub-client on the same HttpClient. That sub-client in turn
 * builds the ledger, reservation and action clients.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Clients.Loyalty.Customers;
using DalleRio.Web.Domain.Settings.Loyalty.Models;

namespace DalleRio.Web.Clients.Loyalty
{
    internal class LoyaltyApiClient
    : ApiClient, ILoyaltyApiClient
    {
        public ILoyaltyCustomersApiClient Customers { get; }

        public LoyaltyApiClient(HttpClient httpClient) : base(httpClient)
        {
            Customers = new LoyaltyCustomersApiClient(httpClient);
        }

        public async Task<ApiClientResponse<LoyaltyRewardConfiguration>> GetAsync()
        {
            return await GetAsync<LoyaltyRewardConfiguration>("/api/loyalty");
        }
    }
}
