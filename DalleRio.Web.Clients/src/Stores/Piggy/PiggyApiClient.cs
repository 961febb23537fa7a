/*
 * Forwards requests for a store to endpoints under /api/stores/{storeId}/piggy. These cover
 * checking an API key, creating and pushing POS transactions, sending a new order, looking up a
 * gift card by code, and creating a gift-card transaction. The two lookups are GETs that pass the
 * key or code as a path segment, and the four writes are POSTs with a request model as body. Push
 * and send-new-order read their result as PiggyCheckApiKeyResponse, the same type as the key
 * check.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Piggy.Request;
using DalleRio.Web.Domain.Models.Piggy.Responses;

namespace DalleRio.Web.Clients.Stores.Piggy
{
    public class PiggyApiClient : ApiClient, IPiggyApiClient
    {
        public PiggyApiClient(HttpClient httpClient) : base(httpClient)
        {
        }


        public async Task<ApiClientResponse<PiggyCheckApiKeyResponse>> CheckApiKeyAsync(Guid storeId, string? apiKey)
        {
            // A null apiKey is interpolated as an empty string, which leaves the path ending in
            // check-api-key/.
            return await GetAsync<PiggyCheckApiKeyResponse>($"/api/stores/{storeId}/piggy/check-api-key/{apiKey}");
        }

        public async Task<ApiClientResponse<PiggyCreatePosTransactionResponse>> CreatePosTransactionAsync(Guid storeId, CreatePosTransactionRequest model)
        {
            return await PostAsync<CreatePosTransactionRequest, PiggyCreatePosTransactionResponse>($"/api/stores/{storeId}/piggy/create-transaction", model);
        }

        public async Task<ApiClientResponse<PiggyCheckApiKeyResponse>> PushPosTransactionAsync(Guid storeId, PushPosTransactionRequest model)
        {
            return await PostAsync<PushPosTransactionRequest, PiggyCheckApiKeyResponse>($"/api/stores/{storeId}/piggy/push-transaction", model);
        }

        public async Task<ApiClientResponse<PiggyCheckApiKeyResponse>> SendNewOrderToPiggyAsync(Guid storeId, SendNewOrderToPiggyRequest model)
        {
            return await PostAsync<SendNewOrderToPiggyRequest, PiggyCheckApiKeyResponse>($"/api/stores/{storeId}/piggy/send-new-order-to-piggy", model);
        }

        public async Task<ApiClientResponse<PiggyGiftCardResponse>> GetGiftCardFromPiggyAsync(Guid storeId, string? code)
        {
            // As with the key check, a null code leaves the path ending in gift-card/.
            return await GetAsync<PiggyGiftCardResponse>($"/api/stores/{storeId}/piggy/gift-card/{code}");
        }

        public async Task<ApiClientResponse<PiggyGiftCardTransactionResponse>> CreateGiftCardTransactionAsync(Guid storeId, CreatePiggyGiftCardTransactionRequest model)
        {
            return await PostAsync<CreatePiggyGiftCardTransactionRequest, PiggyGiftCardTransactionResponse>($"/api/stores/{storeId}/piggy/gift-card/create-transaction", model);
        }

    }
}
