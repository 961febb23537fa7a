using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Loyalty.Reservations;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Loyalty.PointReservations;

/// <summary>
/// The client used to communicate with the <see cref="LoyaltyPointsReservationStatus"/> Loyalty API endpoints.
/// </summary>
public interface ILoyaltyPointsReservationsApiClient
{
    /// <summary>
    /// Provides access to the point reservation actions client, which acknowledges or cancels a
    /// reservation for a customer identified by email. Those actions take the reservation
    /// identifier returned when it was created here.
    /// </summary>
    ILoyaltyPointsReservationActionsApiClient Actions { get; }
    /// <summary>
    /// Reserve points for a loyalty customer.
    /// </summary>
    /// <param name="email">The loyalty customer email.</param>
    /// <param name="createLoyaltyPointsReservationRequest">The request to create a loyalty points reservation.</param>
    Task<ApiClientResponse<CreateLoyaltyPointsReservationResponse>> CreateAsync(string email, CreateLoyaltyPointsReservationRequest createLoyaltyPointsReservationRequest);
    /// <summary>
    /// Gets the loyalty customer reservation.
    /// </summary>
    /// <param name="email">The loyalty customer email.</param>
    /// <param name="id">The loyalty points reservation identifier.</param>
    Task<ApiClientResponse<LoyaltyPointsReservationStatus>> GetAsync(string email, Guid id);
}
