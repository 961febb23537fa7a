using DalleRio.Application.Clients;
using DalleRio.Web.Clients.Loyalty.Customers.Ledgers;
using DalleRio.Web.Clients.Loyalty.PointReservations;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using DalleRio.Web.Domain.Models.Views.Loyalty;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Loyalty.Customers;

/// <summary>
/// The client used to communicate with the <see cref="LoyaltyCustomer"/> API endpoints.
/// </summary>
public interface ILoyaltyCustomersApiClient
{
    /// <summary>
    /// Provides access to the loyalty ledger client for managing customer loyalty ledgers.
    /// </summary>
    ILoyaltyLedgersApiClient Ledgers { get; }

    /// <summary>
    /// Provides access to the loyalty point reservations client for managing customer loyalty point reservations.
    /// </summary>
    ILoyaltyPointsReservationsApiClient PointsReservations { get; }

    /// <summary>
    /// Provides access to the loyalty customer actions client for managing customer loyalty actions.
    /// </summary>
    ILoyaltyCustomerActionsApiClient Actions { get;  }

    /// <summary>
    /// Creates the specified loyalty customer model.
    /// </summary>
    /// <param name="loyaltyCustomerBase">The loyalty customer model to create.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the created <see cref="LoyaltyCustomer"/>.
    /// </returns>
    Task<ApiClientResponse<LoyaltyCustomer>> CreateAsync(LoyaltyCustomerBase loyaltyCustomerBase);

    /// <summary>
    /// Gets a list of all <see cref="LoyaltyCustomer"/> resources.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<LoyaltyCustomer>>> GetAsync(Func<IQueryable<LoyaltyCustomer>, IQueryable<LoyaltyCustomer>>? query = null);

    /// <summary>
    /// Gets the loyalty customer by their unique identifier.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    Task<ApiClientResponse<LoyaltyCustomer>> GetAsync(string email);

    /// <summary>
    /// Updates a loyalty customer.
    /// </summary>
    /// <param name="loyaltyCustomerBase">The loyalty customer model to update.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the updated <see cref="LoyaltyCustomer"/>.
    /// </returns>
    Task<ApiClientResponse<LoyaltyCustomer>> UpdateAsync(LoyaltyCustomerBase loyaltyCustomerBase);

    /// <summary>
    /// Gets a list of all customer view models.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<LoyaltyCustomerViewModel>>> GetViewsAsync(Func<IQueryable<LoyaltyCustomerViewModel>, IQueryable<LoyaltyCustomerViewModel>>? query = null);

    /// <summary>
    /// Deletes a loyalty customer by its email address.
    /// </summary>
    /// <param name="email">The email address of the loyalty customer resource to delete.</param>
    /// <returns>The <see cref="ApiClientResponse"/> of the request.</returns>
    Task<ApiClientResponse> DeleteByEmailAsync(string email);
}
