using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Loyalty.Customers;

/// <summary>
/// The client used to communicate with the <see cref="LoyaltyCustomer"/> API endpoints for Actions.
/// </summary>
public interface ILoyaltyCustomerActionsApiClient
{
    /// <summary>
    /// Creates a new accretion transaction. It proceeds with a valid payment using points.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    /// <param name="accretion">The accretion request model.</param>
    Task<ApiClientResponse<AccretionResponse>> CreateAccretionAsync(string email, AccretionRequest accretion);
}
