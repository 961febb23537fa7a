/*
 * Result of confirming a points reservation: a success flag, a failure reason and the resulting
 * ledger entry.
 */
namespace DalleRio.Web.Domain.Models.Resources.Loyalty.Reservations;

public class ConfirmLoyaltyPointsReservationResponse
{
    public bool Success { get; set; }

    public string FailedReason { get; set; }

    public LoyaltyLedger LoyaltyLedger { get; set; }
}
