/*
 * Contract for data-warehouse connection info, integration status and firewall rule management.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views.DataWarehouse;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.DataWarehouse
{
    public interface IDataWarehouseApiClient
    {
        Task<ApiClientResponse<DatabaseConnectionInfo>> GetDatabaseConnectionInfoAsync();
        /// <summary>
        /// True activates the integration, false deactivates it.
        /// </summary>
        Task<ApiClientResponse> ChangeIntegrationStatusAsync(bool activate);
        Task<ApiClientResponse<FirewallRule>> CreateFirewallRuleAsync(FirewallRule firewallRule);
        Task<ApiClientResponse> DeleteFirewallRuleAsync(string name);
    }
}
