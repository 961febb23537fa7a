/*
 * Reads and changes a store's operation state. Change logs and state history come back as lists, a
 * new state is opened from a history record, and single entries are marked seen or removed by id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System;

namespace DalleRio.Web.Clients.Stores.OperationState;

public interface IOperationStateApiClient
{
    Task<ApiClientResponse<IEnumerable<OperationModeChangeLog>>> GetChangeLogListAsync(Guid storeId);
    Task<ApiClientResponse<IEnumerable<OperationStateHistory>>> GetOperationStateHistoryListAsync(Guid storeId);
    Task<ApiClientResponse<OperationStateHistory>> OpenOperationStateAsync(Guid storeId, OperationStateHistory history);
    Task<ApiClientResponse> SeenNoteByCustomerAsync(Guid storeId, Guid id);
    Task<ApiClientResponse> RemoveStateAsync(Guid storeId, Guid id);
}
