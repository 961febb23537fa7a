/*
 * Wraps the gift card endpoints: reads of cards and their transactions, creation, bulk deletion,
 * reservations and balance changes. List reads take an optional query function and pass it on
 * unchanged to the GetAsync overload inherited from QueryableApiClient. Single reads and writes go
 * through the plain GET, POST and PUT helpers, and the class keeps no state beyond the HttpClient
 * given to the base.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.GiftCards;
using DalleRio.Web.Domain.Models.Views.GiftCards;

namespace DalleRio.Web.Clients.GiftCards;

internal class GiftCardWebApiClient : QueryableApiClient, IGiftCardWebApiClient
{
    public GiftCardWebApiClient(HttpClient httpClient) : base(httpClient)
    {
    }
    public async Task<ApiClientResponse<GiftCardListViewModel>> GetAsync(Guid id)
    {
        return await GetAsync<GiftCardListViewModel>($"/api/gift-cards/{id}");
    }

    public async Task<ApiClientResponse<IEnumerable<GiftCardListViewModel>>> GetListAsync(Func<IQueryable<GiftCardListViewModel>, IQueryable<GiftCardListViewModel>>? query = null)
    {
        // A null query, the default, is forwarded as null, so how the list is shaped without one
        // is left to QueryableApiClient.
        return await GetAsync<IEnumerable<GiftCardListViewModel>, GiftCardListViewModel>("/api/gift-cards", query);
    }

    public async Task<ApiClientResponse<IEnumerable<GiftCardTransactionViewModel>>> GetTransactionsAsync(Func<IQueryable<GiftCardTransactionViewModel>, IQueryable<GiftCardTransactionViewModel>>? query = null)
    {
        return await GetAsync<IEnumerable<GiftCardTransactionViewModel>, GiftCardTransactionViewModel>($"/api/gift-cards/transactions", query);
    }

    /// <summary>
    /// Takes a gift card id and returns that card's transactions as a list.
    /// GetTransactionsByTransactionIdAsync, by contrast, takes one transaction id and returns a
    /// single transaction.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<GiftCardTransactionViewModel>>> GetTransactionsByIdAsync(Guid giftCardId)
    {
        return await GetAsync<IEnumerable<GiftCardTransactionViewModel>>($"/api/gift-cards/transactions/{giftCardId}");
    }

    public async Task<ApiClientResponse<GiftCardTransactionViewModel>> GetTransactionsByTransactionIdAsync(Guid id)
    {
        return await GetAsync<GiftCardTransactionViewModel>($"/api/gift-cards/transactions-by-transactionid/{id}");
    }

    public async Task<ApiClientResponse> CreateAsync(CreateGiftCardViewModel giftCard)
    {
        return await PostAsync<CreateGiftCardViewModel>($"/api/gift-cards", giftCard);
    }

    public async Task<ApiClientResponse> BulkDeleteAsync(List<Guid> ids)
    {
        // Deleting many cards is done with a PUT whose body is the id list, not with a DELETE. An
        // empty list is still sent, because nothing checks the count first.
        return await PutAsync<List<Guid>>("/api/gift-cards/bulk-delete", ids);
    }

    public async Task<ApiClientResponse<GiftCardListViewModel>> GetByCodeAsync(string code)
    {
        return await GetAsync<GiftCardListViewModel>($"/api/gift-cards/by-code/{code}");
    }

    public async Task<ApiClientResponse<CreateGiftCardReservationResponse>> CreateReservationAsync(Guid id, CreateGiftCardReservationRequest model)
    {
        // Unlike the untyped posts, this one reads a CreateGiftCardReservationResponse back from
        // the reply.
        return await PostAsync<CreateGiftCardReservationRequest, CreateGiftCardReservationResponse>($"/api/gift-cards/{id}/actions/reservation", model);
    }

    public async Task<ApiClientResponse> DeleteReservationAsync(Guid id, Guid transactionId)
    {
        // Both reservation follow-ups post no body, and each path carries the card id and then the
        // transaction id.
        return await PostAsync($"/api/gift-cards/{id}/transactions/{transactionId}/actions/delete");
    }

    public async Task<ApiClientResponse> AcknowledgeReservationAsync(Guid id, Guid transactionId)
    {
        return await PostAsync($"/api/gift-cards/{id}/transactions/{transactionId}/actions/acknowledge");
    }

    public async Task<ApiClientResponse<GiftCard>> AdjustAsync(Guid id, AdjustGiftCardRequest model)
    {
        // Adjust and Recharge both read back the GiftCard resource type, rather than the list view
        // model that the reads return.
        return await PostAsync<AdjustGiftCardRequest, GiftCard>($"/api/gift-cards/{id}/actions/adjust", model);
    }

    public async Task<ApiClientResponse<GiftCard>> Recharge(Guid id, RechargeGiftCardRequest model)
    {
        return await PostAsync<RechargeGiftCardRequest, GiftCard>($"/api/gift-cards/{id}/actions/recharge", model);
    }
}
