/*
 * Posts an AccretionRequest to the actions path of the customer named by email and reads back an
 * AccretionResponse. It is created as the Actions member of LoyaltyCustomersApiClient and shares
 * that client's HttpClient.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Loyalty;


namespace DalleRio.Web.Clients.Loyalty.Customers
{
    internal class LoyaltyCustomerActionsApiClient
    : ApiClient, ILoyaltyCustomerActionsApiClient
    {
        public LoyaltyCustomerActionsApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse<AccretionResponse>> CreateAccretionAsync(string email, AccretionRequest accretion)
        {
            return await PostAsync<AccretionRequest, AccretionResponse>($"/api/loyalty-customers/{email}/actions", accretion);
        }
    }
}
