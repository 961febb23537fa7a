/*
 * Declares create, read, update and delete calls for the ranges of one delivery block. Reads and
 * deletes are keyed by store id and delivery block id, plus the range id for single items. Create
 * and update take only the range resource.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.DeliveryBlocks;

public interface IDeliveryBlockRangeApiClient
{
    Task<ApiClientResponse<IEnumerable<DeliveryBlockRange>>> GetAsync(Guid storeId, Guid deliveryBlockId);
    Task<ApiClientResponse<DeliveryBlockRange>> GetAsync(Guid storeId, Guid deliveryBlockId, Guid deliveryBlockRangeId);
    Task<ApiClientResponse<DeliveryBlockRange>> CreateAsync(DeliveryBlockRange deliveryBlockRange);
    Task<ApiClientResponse<DeliveryBlockRange>> UpdateAsync(DeliveryBlockRange deliveryBlockRange);
    Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid deliveryBlockId, Guid deliveryBlockRangeId);
}
