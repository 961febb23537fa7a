/*
 * Contract for reading and replacing one store's settings, identified by store id, with the
 * resulting collection returned.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Application.Clients;
using System.Collections.Generic;

namespace DalleRio.Web.Clients
{
    public interface IStoreSettingsApiClient
    {
        Task<ApiClientResponse<IEnumerable<StoreSetting>>> GetAsync(Guid storeId);

        /// <summary>
        /// Sends the store's settings and returns the settings collection as the response.
        /// </summary>
        Task<ApiClientResponse<IEnumerable<StoreSetting>>> PutAsync(Guid storeId,
            IEnumerable<StoreSetting> storeSettings);
    }
}
