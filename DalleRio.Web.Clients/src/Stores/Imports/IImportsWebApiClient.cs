/*
 * Starts CSV imports for a store. Customer and loyalty-customer imports both take a file path
 * request, while gift card imports take their own request type, and each returns only a status
 * response.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.CdnStorages;
using DalleRio.Web.Domain.Models.Views.GiftCards;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Imports;
public interface IImportsWebApiClient
{
    Task<ApiClientResponse> ImportCustomersCsvFileAsync(Guid storeId, FilePathRequest filePathRequest);
    Task<ApiClientResponse> ImportGiftCardsCsvFileAsync(Guid storeId, GiftCardImportRequest giftCardImportRequest);
    Task<ApiClientResponse> ImportLoyaltyCustomersCsvFileAsync(Guid storeId, FilePathRequest filePathRequest);
}
