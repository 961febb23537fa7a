/*
 * Single store-scoped license ping, sent with a client id and returning only a status response.
 */
using System;
using System.Threading.Tasks;
using DalleRio.Application.Clients;

namespace DalleRio.Web.Clients.Stores.License;

public interface ILicenseApiClient
{
    Task<ApiClientResponse> PingAsync(Guid storeId, string clientId);
}
