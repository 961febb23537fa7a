/*
 * Starts CSV imports of customers, gift cards and loyalty customers for a store by posting a
 * request body under /api/stores/{storeId}/imports, and none of the calls reads a typed result.
 */
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.CdnStorages;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.GiftCards;

namespace DalleRio.Web.Clients.Stores.Imports;

public class ImportsWebApiClient : ApiClient, IImportsWebApiClient
{
    public ImportsWebApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public Task<ApiClientResponse> ImportCustomersCsvFileAsync(
        System.Guid storeId, FilePathRequest filePathRequest)
    {
        // The base call's task is returned without async and await, so the caller awaits the
        // request directly and no extra state machine is built here.
        return PostAsync($"/api/stores/{storeId}/imports/customers/csv", filePathRequest);
    }

    public Task<ApiClientResponse> ImportGiftCardsCsvFileAsync(
        System.Guid storeId, GiftCardImportRequest giftCardImportRequest)
    {
        return PostAsync($"/api/stores/{storeId}/imports/giftcards/csv", giftCardImportRequest);
    }

    public Task<ApiClientResponse> ImportLoyaltyCustomersCsvFileAsync(
        System.Guid storeId, FilePathRequest filePathRequest)
    {
        return PostAsync($"/api/stores/{storeId}/imports/loyalty-customers/csv", filePathRequest);
    }
}
