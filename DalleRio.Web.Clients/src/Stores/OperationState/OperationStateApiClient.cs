/*
 * Wraps a store's operation-state endpoints as typed calls. Each method builds a path under
 * /api/stores/{storeId}/operationstate and passes it to the inherited GetAsync, PostAsync or
 * DeleteAsync. It returns that call's ApiClientResponse unchanged. Listing, opening, marking as
 * seen and removing are separate requests, and the class keeps no state beyond the HttpClient
 * given to its base.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.OperationState
{
    public class OperationStateApiClient : ApiClient, IOperationStateApiClient
    {
        public OperationStateApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse<IEnumerable<OperationModeChangeLog>>> GetChangeLogListAsync(Guid storeId)
        {
            return await GetAsync<IEnumerable<OperationModeChangeLog>>($"/api/stores/{storeId}/operationstate/logs");
        }

        public async Task<ApiClientResponse<IEnumerable<OperationStateHistory>>> GetOperationStateHistoryListAsync(Guid storeId)
        {
            return await GetAsync<IEnumerable<OperationStateHistory>>($"/api/stores/{storeId}/operationstate/histories");
        }

        /// <summary>
        /// The history object is both the POST body and the response type, so the result is also
        /// read as an OperationStateHistory.
        /// </summary>
        public async Task<ApiClientResponse<OperationStateHistory>> OpenOperationStateAsync(Guid storeId, OperationStateHistory history)
        {
            return await PostAsync<OperationStateHistory, OperationStateHistory>($"/api/stores/{storeId}/operationstate/open", history);
        }

        public async Task<ApiClientResponse> SeenNoteByCustomerAsync(Guid storeId, Guid id)
        {
            return await PostAsync($"/api/stores/{storeId}/operationstate/{id}/seen-customer");
        }

        public async Task<ApiClientResponse> RemoveStateAsync(Guid storeId, Guid id)
        {
            return await DeleteAsync($"/api/stores/{storeId}/operationstate/{id}");
        }

    }
}
