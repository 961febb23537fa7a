/*
 * Marks one phone call of a store as handled with a body-less POST to its actions/handled path,
 * and returns the untyped response.
 */
using DalleRio.Application.Clients;

namespace DalleRio.Web.Clients.Stores.PhoneCalls
{
    internal class PhoneCallActionsWebApiClient : ApiClient, IPhoneCallActionsWebApiClient
    {
        public PhoneCallActionsWebApiClient(HttpClient httpClient) : base(httpClient)
        {

        }

        public async Task<ApiClientResponse> Handled(Guid storeId, Guid id)
        {
            return await PostAsync($"/api/stores/{storeId}/phone-calls/{id}/actions/handled");
        }
    }
}
