using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Loyalty.Customers.Ledgers;

/// <summary>
/// The client used to communicate with the <see cref="LoyaltyLedger"/> API endpoints for Actions.
/// </summary>
public interface ILoyaltyLedgerActionsApiClient
{
    /// <summary>
    /// Acknowledges the completion of a transaction executed during a time window.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    /// <param name="id">The unique identifier of the loyalty ledger.</param>
    Task<ApiClientResponse<LoyaltyLedger>> AcknowledgeAsync(string email, Guid id);

    /// <summary>
    /// Cancel a ledger items.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    /// <param name="id">The unique identifier of the loyalty ledger.</param>
    Task<ApiClientResponse<IEnumerable<LoyaltyLedger>>> CancelAsync(string email, Guid id);
}
