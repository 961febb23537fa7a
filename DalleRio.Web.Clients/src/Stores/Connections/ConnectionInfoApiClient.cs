/*
 * Lists, upserts and deletes a store's connection info records and posts commands to one of them,
 * all under /api/stores/{storeId}/connection-info.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Connections
{
    public class ConnectionInfoApiClient : ApiClient, IConnectionInfoApiClient
    {
        public ConnectionInfoApiClient(HttpClient httpClient) : base(httpClient)
        { }

        public async Task<ApiClientResponse<IEnumerable<ConnectionInfo>>> GetAsync(Guid storeId) =>
            await GetAsync<IEnumerable<ConnectionInfo>>($"/api/stores/{storeId}/connection-info");

        /// <summary>
        /// Takes the store segment from connectionInfo.StoreId, so both new and existing records go
        /// to one POST route.
        /// </summary>
        public async Task<ApiClientResponse<ConnectionInfo>> UpsertAsync(ConnectionInfo connectionInfo) =>
            await PostAsync<ConnectionInfo, ConnectionInfo>($"/api/stores/{connectionInfo.StoreId}/connection-info", connectionInfo);

        public async Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id) =>
            await DeleteAsync<ApiClientResponse>($"/api/stores/{storeId}/connection-info/{id}");

        /// <summary>
        /// The command body goes to a path that names both the store and the connection id, ending
        /// in send-command.
        /// </summary>
        public async Task<ApiClientResponse> SendCommandAsync(Guid storeId, Guid id, CdcCommandModel cdcCommandModel) =>
            await PostAsync<CdcCommandModel, ApiClientResponse>($"/api/stores/{storeId}/connection-info/{id}/send-command", cdcCommandModel);
    }
}
