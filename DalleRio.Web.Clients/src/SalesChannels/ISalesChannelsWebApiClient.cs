/*
 * Declares create, read, update and delete calls for sales channels, each returning an
 * ApiClientResponse.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.SalesChannels;

public interface ISalesChannelsWebApiClient
{
    Task<ApiClientResponse<IEnumerable<SalesChannel>>> GetAsync();
    Task<ApiClientResponse<SalesChannel>> GetAsync(Guid id);
    /// <summary>
    /// Looks up a single channel by an int clientIdentifier instead of the Guid id used by the
    /// other overload.
    /// </summary>
    Task<ApiClientResponse<SalesChannel>> GetAsync(int clientIdentifier);
    Task<ApiClientResponse<SalesChannel>> CreateAsync(SalesChannel resource);
    Task<ApiClientResponse<SalesChannel>> UpdateAsync(SalesChannel resource);
    Task<ApiClientResponse> DeleteAsync(Guid id);
}
