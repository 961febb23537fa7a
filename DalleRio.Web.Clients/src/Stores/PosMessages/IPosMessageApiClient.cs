/*
 * Lists a store's POS messages and marks a single message as seen by its id, with marking
 * returning only a status response.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views.PosMessages;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.PosMessages;
public interface IPosMessageApiClient
{
    Task<ApiClientResponse<IEnumerable<PosMessageViewModel>>> GetListAsync(Guid storeId);

    Task<ApiClientResponse> SetSeenPosMessageAsync(Guid storeId,Guid id);
}
