/*
 * Declares two store-scoped Conneqtech calls: one exchanges an authentication request for an API
 * key response, and one retrieves the users response for the store.
 */
using System;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Conneqtech.Requests;
using DalleRio.Web.Domain.Models.Conneqtech.Responses;

namespace DalleRio.Web.Clients.Stores.Conneqtech;

public interface IConneqtechApiClient
{
    Task<ApiClientResponse<ConneqtechAuthenticationResponse>> GetApiKeyAsync(Guid storeId, ConneqtechAuthenticationRequest model);
    Task<ApiClientResponse<ConneqtechUserResponse>> GetUsersAsync(Guid storeId);
}
