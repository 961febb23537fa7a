/*
 * Reads and sends the per-store settings of one product line. Both calls are keyed by the product
 * line id, and the put sends a whole collection and gets a collection back.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Settings;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Settings;

public interface IStoreProductLineSettingsApiClient
{
    Task<ApiClientResponse<IEnumerable<StoreProductLineSetting>>> GetAsync(Guid productLineId);
    Task<ApiClientResponse<IEnumerable<StoreProductLineSetting>>> PutAsync(Guid productLineId, IEnumerable<StoreProductLineSetting> storeProductLineSettings);
}
