using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Settings.Loyalty.Models;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Loyalty;

/// <summary>
/// The client used to communicate with the Loyalty API endpoints.
/// </summary>
public interface ILoyaltyApiClient
{
    /// <summary>
    /// Provides access to the loyalty Customer endpoints.
    /// Gets the loyalty customer api client.
    /// </summary>
    /// <value>
    /// The customers client.
    /// </value>
    Loyalty.Customers.ILoyaltyCustomersApiClient Customers { get; }

    /// <summary>
    /// Gets the loyalty reward configuration.
    /// </summary>
    /// <returns>The loyalty reward configuration model.</returns>
    Task<ApiClientResponse<LoyaltyRewardConfiguration>> GetAsync();
}
