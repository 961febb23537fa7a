using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views.DataWarehouse;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.DataWarehouse;

/// <summary>
/// The client used to communicate with the <see cref="Domain.Models.Resources.DataWarehouse.DataWarehouse"/> API endpoints.
/// </summary>
public interface IDataWarehouseApiClient
{
    /// <summary>
    /// Gets the data warehouse connection information.
    /// </summary>
    Task<ApiClientResponse<DatabaseConnectionInfo>> GetDatabaseConnectionInfoAsync();

    /// <summary>
    /// Activates or deactivates the integration capability of a dw. If the dw is not found, a new one is created.
    /// </summary>
    /// <param name="activate"><c>true</c> to activate, false to deactivate</param>
    Task<ApiClientResponse> ChangeIntegrationStatusAsync(bool activate);

    /// <summary>
    /// Creates a new firewall rule.
    /// </summary>
    /// <param name="firewallRule">The firewall rule to create.</param>
    Task<ApiClientResponse<FirewallRule>> CreateFirewallRuleAsync(FirewallRule firewallRule);

    /// <summary>
    /// Deletes an existing firewall rule.
    /// </summary>
    /// <param name="name">The firewall rule name.</param>
    Task<ApiClientResponse> DeleteFirewallRuleAsync(string name);
}
