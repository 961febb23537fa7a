using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Loyalty.Reservations;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Loyalty.PointReservations;

/// <summary>
/// The client used to communicate with the <see cref="LoyaltyPointsReservationStatus"/> API endpoints for action.
/// </summary>
public interface ILoyaltyPointsReservationActionsApiClient
{
    /// <summary>
    /// Acknowledges the completion of a transaction executed during a time window.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    /// <param name="id">The unique identifier of the loyalty point reservation.</param>
    Task<ApiClientResponse<ConfirmLoyaltyPointsReservationResponse>> AcknowledgeAsync(string email, Guid id);
    /// <summary>
    /// Acknowledges the cancel of a transaction executed during a time window.
    /// </summary>
    /// <param name="email">The unique identifier of the loyalty customer.</param>
    /// <param name="id">The unique identifier of the loyalty point reservation.</param>
    Task<ApiClientResponse> CancelAsync(string email, Guid id);
}
