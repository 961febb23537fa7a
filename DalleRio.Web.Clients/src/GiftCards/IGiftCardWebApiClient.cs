using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.GiftCards;
using DalleRio.Web.Domain.Models.Views.GiftCards;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.GiftCards;

/// <summary>
/// The client used to communicate with the <see cref="GiftCard"/> API endpoints.
/// </summary>
public interface IGiftCardWebApiClient
{
    /// <summary>
    /// Gets a list of all <see cref="GiftCard"/> resources.
    /// </summary>
    /// <param name="query">An optional query to filter the fetched <see cref="GiftCard"/> resources.</param>
    /// <returns>The list of <see cref="GiftCard"/> resources.</returns>
    Task<ApiClientResponse<IEnumerable<GiftCardListViewModel>>> GetListAsync(Func<IQueryable<GiftCardListViewModel>, IQueryable<GiftCardListViewModel>>? query = null);

    /// <summary>
    /// Gets a <see cref="GiftCard"/> resource by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="GiftCard"/> resource.</param>
    /// <returns>The <see cref="GiftCard"/> resource with matching unique identifier.</returns>
    Task<ApiClientResponse<GiftCardListViewModel>> GetAsync(Guid id);

    /// <summary>
    /// Gets the transactions of all <see cref="GiftCard"/> resources.
    /// </summary>
    /// <param name="query">An optional query to filter the <see cref="GiftCard"/> resources.</param>
    /// <returns>The list of <see cref="GiftCard"/> resources.</returns>
    Task<ApiClientResponse<IEnumerable<GiftCardTransactionViewModel>>> GetTransactionsAsync(Func<IQueryable<GiftCardTransactionViewModel>, IQueryable<GiftCardTransactionViewModel>>? query = null);

    /// <summary>
    /// Gets the transactions of the <see cref="GiftCard"/> resource with matching identifier.
    /// </summary>
    /// <param name="giftCardId">The unique identifier of the <see cref="GiftCard"/> resource.</param>
    /// <returns>The <see cref="GiftCard"/> resource.</returns>
    Task<ApiClientResponse<IEnumerable<GiftCardTransactionViewModel>>> GetTransactionsByIdAsync(Guid giftCardId);

    /// <summary>
    /// Creates a <see cref="GiftCard"/> resource.
    /// </summary>
    /// <param name="giftCard">The model to populate the creation of the <see cref="GiftCard"/> resource.</param>
    Task<ApiClientResponse> CreateAsync(CreateGiftCardViewModel giftCard);

    /// <summary>
    /// Deletes <see cref="GiftCard"/> resources.
    /// </summary>
    /// <param name="ids">The unique identifier of the <see cref="GiftCard"/> resources to delete.</param>
    Task<ApiClientResponse> BulkDeleteAsync(List<Guid> ids);

    /// <summary>
    /// Gets a <see cref="GiftCard"/> resource by its code.
    /// </summary>
    /// <param name="code">The gift card code</param>
    /// <returns>The <see cref="GiftCard"/> resource with matching code.</returns>
    Task<ApiClientResponse<GiftCardListViewModel>> GetByCodeAsync(string code);

    /// <summary>
    /// Creates a gift card reservation by its identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="GiftCard"/> resource.</param>
    /// <param name="model">The model to populate the creation of the <see cref="GiftCard"/> resource.</param>
    /// <returns>A CreateGiftCardReservationResponse.</returns>
    Task<ApiClientResponse<CreateGiftCardReservationResponse>> CreateReservationAsync(Guid id, CreateGiftCardReservationRequest model);

    /// <summary>
    /// Adjusts gift card balance.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="GiftCard"/> resource.</param>
    /// <param name="model">The model to populate the creation of the <see cref="GiftCard"/> resource.</param>
    Task<ApiClientResponse<GiftCard>> AdjustAsync(Guid id, AdjustGiftCardRequest model);

    /// <summary>
    /// Deletes a transaction.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="GiftCard"/> resource.</param>
    /// <param name="transactionId">The unique identifier of the <see cref="GiftCardTransaction"/> resource.</param>
    Task<ApiClientResponse> DeleteReservationAsync(Guid id, Guid transactionId);

    /// <summary>
    /// Acknowledges the completion of a transaction executed during a time window.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="GiftCard"/> resource.</param>
    /// <param name="transactionId">The unique identifier of the <see cref="GiftCardTransaction"/> resource.</param>
    Task<ApiClientResponse> AcknowledgeReservationAsync(Guid id, Guid transactionId);

    /// <summary>
    /// Gets the transaction of the <see cref="GiftCard"/> resource with matching identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="GiftCard"/> resource.</param>
    /// <returns>The <see cref="GiftCard"/> resource.</returns>
    Task<ApiClientResponse<GiftCardTransactionViewModel>> GetTransactionsByTransactionIdAsync(Guid id);

    /// <summary>
    /// Recharges a <see cref="GiftCard"/> resource by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="GiftCard"/> resource.</param>
    /// <param name="model">The model to populate the creation of the <see cref="GiftCardTransaction"/> resource.</param>
    /// <returns>The <see cref="GiftCard"/> resource with matching unique identifier.</returns>

    Task<ApiClientResponse<GiftCard>> Recharge(Guid id, RechargeGiftCardRequest model);
}
