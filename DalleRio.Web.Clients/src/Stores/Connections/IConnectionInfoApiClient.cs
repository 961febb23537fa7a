/*
 * Declares calls for a store's connection infos: list by store, upsert one record, and delete by
 * store and id. A CdcCommandModel can also be sent to one connection, and that call returns only a
 * status.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Connections;

public interface IConnectionInfoApiClient
{
    Task<ApiClientResponse<IEnumerable<ConnectionInfo>>> GetAsync(Guid storeId);
    Task<ApiClientResponse<ConnectionInfo>> UpsertAsync(ConnectionInfo connectionInfo);
    Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id);
    Task<ApiClientResponse> SendCommandAsync(Guid storeId, Guid id, CdcCommandModel cdcCommandModel);
}
