/*
 * Declares create, read, update and delete calls for a store's delivery blocks, and exposes the
 * fee-lookup actions as a property.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.DeliveryBlocks;

public interface IDeliveryBlockApiClient
{
    IDeliveryBlockActionsApiClient Actions { get; }
    /// <summary>
    /// containsPolygon is a nullable bool defaulting to null, so it has three states: true, false,
    /// or not given.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<DeliveryBlockModel>>> GetDeliveryBlocks(Guid storeId, bool? containsPolygon = null);
    Task<ApiClientResponse<DeliveryBlockModel>> GetAsync(Guid storeId, Guid id);
    Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id);
    Task<ApiClientResponse<DeliveryBlockModel>> CreateAsync(DeliveryBlockModel deliveryBlock);
    Task<ApiClientResponse<DeliveryBlockModel>> UpdateAsync(DeliveryBlockModel deliveryBlock);
}
