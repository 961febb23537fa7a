/*
 * Profile client for a store, with the same shape as the product line client: get one or all,
 * create, update, and delete by id, each call taking the store id first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.Profiles;

public interface IProfilesApiClient
{
    Task<ApiClientResponse<Profile>> GetAsync(Guid storeId, Guid id);

    Task<ApiClientResponse<IEnumerable<Profile>>> GetAsync(Guid storeId);

    Task<ApiClientResponse<Profile>> CreateAsync(Guid storeId, Profile resource);

    Task<ApiClientResponse<Profile>> UpdateAsync(Guid storeId, Profile resource);

    Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id);
}
