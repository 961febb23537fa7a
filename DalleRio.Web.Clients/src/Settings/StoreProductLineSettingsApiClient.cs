/*
 * Reads and replaces the per-store settings of one product line, with both methods addressing
 * /api/product-lines/{productLineId}/settings.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Settings;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Settings
{
    public class StoreProductLineSettingsApiClient : ApiClient, IStoreProductLineSettingsApiClient
    {
        public StoreProductLineSettingsApiClient(HttpClient httpClient) : base(httpClient)
        { }

        public async Task<ApiClientResponse<IEnumerable<StoreProductLineSetting>>> GetAsync(
            Guid productLineId
        ) => await GetAsync<IEnumerable<StoreProductLineSetting>>($"/api/product-lines/{productLineId}/settings");

        /// <summary>
        /// Sends the whole collection in a single PUT and returns the collection read from the
        /// response. The product line in the path comes from the argument alone, not from any of
        /// the settings passed in.
        /// </summary>
        public async Task<ApiClientResponse<IEnumerable<StoreProductLineSetting>>> PutAsync(
            Guid productLineId, IEnumerable<StoreProductLineSetting> storeProductLineSettings
        ) => await PutAsync<IEnumerable<StoreProductLineSetting>, IEnumerable<StoreProductLineSetting>>(
            $"/api/product-lines/{productLineId}/settings", storeProductLineSettings
        );
    }
}
