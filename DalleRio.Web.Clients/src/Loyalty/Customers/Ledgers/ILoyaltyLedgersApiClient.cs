using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using DalleRio.Web.Domain.Models.Views.Loyalty;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Loyalty.Customers.Ledgers;

/// <summary>
/// The client used to communicate with the <see cref="LoyaltyLedger"/> API endpoints for resource.
/// </summary>
public interface ILoyaltyLedgersApiClient
{
    /// <summary>
    /// Provides access to the Loyalty ledgers client for performing loyalty ledgers related actions.
    /// </summary>
    ILoyaltyLedgerActionsApiClient Actions { get; }

    /// <summary>
    /// Creates a loyalty ledger for the specified loyalty customer.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    /// <param name="loyaltyLedger">The loyalty ledger model to create.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the loyalty ledger resource
    /// created.
    /// </returns>
    Task<ApiClientResponse<LoyaltyLedger>> CreateAsync(string email, LoyaltyLedger loyaltyLedger);
    /// <summary>
    /// Deletes a loyalty ledger for the specified loyalty customer.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    /// <param name="id">The unique identifier of the loyalty ledger.</param>
    /// <returns>The response of the <see cref="ApiClientResponse"/> request.</returns>
    Task<ApiClientResponse> DeleteAsync(string email, Guid id);
    /// <summary>
    /// Resolves a list of all loyalty ledgers for the specified loyalty customer.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    /// <param name="query">An optional query to filter the fetched <see cref="LoyaltyLedger"/> resources.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the loyalty ledger resources
    /// </returns>
    Task<ApiClientResponse<IEnumerable<LoyaltyLedger>>> GetAsync(string email, Func<IQueryable<LoyaltyLedger>, IQueryable<LoyaltyLedger>>? query = null);

    /// <summary>
    /// Resolves a loyalty ledger for the specified loyalty customer.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    /// <param name="id">The unique identifier of the loyalty ledger.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the loyalty ledger resource
    /// </returns>
    Task<ApiClientResponse<LoyaltyLedger>> GetAsync(string email, Guid id);

    /// <summary>
    /// Updates the specified loyalty ledger.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    /// <param name="loyaltyLedger">The loyalty ledger model to update.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the updated <see cref="LoyaltyLedger"/>.
    /// </returns>
    Task<ApiClientResponse<LoyaltyLedger>> UpdateAsync(string email, LoyaltyLedger loyaltyLedger);

    /// <summary>
    /// Gets a list of loyalty ledgers.
    /// </summary>
    /// <param name="query">An optional query to filter the fetched <see cref="LoyaltyLedger"/> resources.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the loyalty ledger views.
    /// </returns>
    Task<ApiClientResponse<IEnumerable<LoyaltyLedgerViewModel>>> GetViewsAsync(Func<IQueryable<LoyaltyLedgerViewModel>, IQueryable<LoyaltyLedgerViewModel>>? query = null);
}
