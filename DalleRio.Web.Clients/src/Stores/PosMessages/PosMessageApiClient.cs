/*
 * Reads a store's POS messages and marks a single message as seen by id with a body-less POST. The
 * two calls are independent, and nothing is cached between them.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views.PosMessages;

namespace DalleRio.Web.Clients.Stores.PosMessages
{
    public class PosMessageApiClient : ApiClient, IPosMessageApiClient
    {
        public PosMessageApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse<IEnumerable<PosMessageViewModel>>> GetListAsync(Guid storeId)
        {
            return await GetAsync<IEnumerable<PosMessageViewModel>>($"/api/stores/{storeId}/pos-messages");
        }

        public async Task<ApiClientResponse> SetSeenPosMessageAsync(Guid storeId, Guid id)
        {
            return await PostAsync($"/api/stores/{storeId}/pos-messages/{id}/set-seen");
        }
    }
}
