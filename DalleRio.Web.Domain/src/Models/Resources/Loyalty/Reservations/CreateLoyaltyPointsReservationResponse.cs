/*
 * Result of creating a points reservation: a success flag, a failure reason and the reservation's
 * status.
 */
namespace DalleRio.Web.Domain.Models.Resources.Loyalty.Reservations;

public class CreateLoyaltyPointsReservationResponse
{
    public bool Success { get; set; }

    public string FailedReason { get; set; }

    public LoyaltyPointsReservationStatus LoyaltyPointsReservation { get; set; }
}
