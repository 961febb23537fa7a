/*
 * Data-warehouse operations: reading database connection info, switching the integration on or
 * off, and creating or deleting firewall rules by name. Each method sends one request to an
 * "/api/data-warehouse" route through the inherited ApiClient verbs.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views.DataWarehouse;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Json;

namespace DalleRio.Web.Clients.DataWarehouse
{
    internal class DataWarehouseApiClient : ApiClient, IDataWarehouseApiClient
    {
        public DataWarehouseApiClient(HttpClient httpClient) : base(httpClient)
        {
        }


        public async Task<ApiClientResponse<DatabaseConnectionInfo>> GetDatabaseConnectionInfoAsync()
        {
            return await GetAsync<DatabaseConnectionInfo>("/api/data-warehouse/database-connection-info");
        }

        public async Task<ApiClientResponse> ChangeIntegrationStatusAsync(bool activate)
        {
            // A bool formats as "True" or "False", so the route ends in ".../True" or ".../False".
            // PATCH is sent with no body.
            return await PatchAsync($"/api/data-warehouse/change-integration-status/{activate}");
        }

        public async Task<ApiClientResponse<FirewallRule>> CreateFirewallRuleAsync(FirewallRule firewallRule)
        {
            // Posts the rule and reads back the rule the server returns.
            return await PostAsync<FirewallRule, FirewallRule>("/api/data-warehouse/firewall-rule",firewallRule);
        }

        public async Task<ApiClientResponse> DeleteFirewallRuleAsync(string name)
        {
            // The name is appended by concatenation, so a null name yields a path ending in
            // "firewall-rule/".
            return await DeleteAsync("/api/data-warehouse/firewall-rule/"+name);
        }
    }
}
