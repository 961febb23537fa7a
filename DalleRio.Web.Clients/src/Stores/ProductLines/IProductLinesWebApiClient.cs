/*
 * Create, read, update and delete client for a store's product lines. Both gets share a name: the
 * overload that takes an id returns one line, and the other returns the full list. Delete returns
 * only a status response.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.ProductLines;
public interface IProductLinesWebApiClient
{
    Task<ApiClientResponse<ProductLine>> CreateAsync(Guid storeId, ProductLine resource);

    Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id);

    Task<ApiClientResponse<IEnumerable<ProductLine>>> GetAsync(Guid storeId);

    Task<ApiClientResponse<ProductLine>> GetAsync(Guid storeId, Guid id);

    Task<ApiClientResponse<ProductLine>> UpdateAsync(Guid storeId, ProductLine resource);
}
