/*
 * Store-scoped calls to the Piggy service: checking an API key, creating and pushing POS
 * transactions, sending a new order, and looking up gift cards by code and creating transactions
 * on them.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Piggy.Responses;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Piggy.Request;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Piggy;
public interface IPiggyApiClient
{
    Task<ApiClientResponse<PiggyCheckApiKeyResponse>> CheckApiKeyAsync(Guid storeId, string apiKey);

    Task<ApiClientResponse<PiggyCreatePosTransactionResponse>> CreatePosTransactionAsync(
        Guid storeId, CreatePosTransactionRequest model);
    
    /// <summary>
    /// Push and send-new-order both return the API key check response type, the same as
    /// CheckApiKeyAsync.
    /// </summary>
    Task<ApiClientResponse<PiggyCheckApiKeyResponse>> PushPosTransactionAsync(
        Guid storeId, PushPosTransactionRequest model);

    Task<ApiClientResponse<PiggyCheckApiKeyResponse>> SendNewOrderToPiggyAsync(
        Guid storeId, SendNewOrderToPiggyRequest model);
    
    Task<ApiClientResponse<PiggyGiftCardResponse>> GetGiftCardFromPiggyAsync(
        Guid storeId, string code);

    Task<ApiClientResponse<PiggyGiftCardTransactionResponse>> CreateGiftCardTransactionAsync(
        Guid storeId, CreatePiggyGiftCardTransactionRequest model);
}
