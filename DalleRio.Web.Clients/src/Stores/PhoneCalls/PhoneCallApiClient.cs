/*
 * Lists a store's phone calls, optionally narrowed by a query delegate written against PhoneCall,
 * and creates new ones. The Actions property holds the client that marks calls as handled, built
 * over the same HttpClient.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.PhoneCalls
{
    internal class PhoneCallApiClient : QueryableApiClient, IPhoneCallApiClient
    {
        public IPhoneCallActionsWebApiClient Actions { get; }

        public PhoneCallApiClient(HttpClient httpClient) : base(httpClient)
        {
            Actions = new PhoneCallActionsWebApiClient(httpClient);
        }

        public async Task<ApiClientResponse<IEnumerable<PhoneCall>>> GetAsync(Guid storeId, Func<IQueryable<PhoneCall>, IQueryable<PhoneCall>>? query = null)
        {
            return await GetAsync<IEnumerable<PhoneCall>, PhoneCall>($"/api/stores/{storeId}/phone-calls", query);
        }

        public async Task<ApiClientResponse<PhoneCall>> CreateAsync(PhoneCall phoneCall)
        {
            // The store id is read from the phone call itself, so a null phoneCall throws while
            // the path is built, before any request is sent.
            return await PostAsync<PhoneCall, PhoneCall>($"/api/stores/{phoneCall.StoreId}/phone-calls", phoneCall);
        }

    }
}
