/*
 * Describes a points reservation: its id, store, expiry, customer email, points and reward, and
 * whether those points are available.
 */
namespace DalleRio.Web.Domain.Models.Resources.Loyalty.Reservations;

public class LoyaltyPointsReservationStatus
{
    public Guid Id { get; set; }

    public Guid StoreId { get; set; }

    public DateTime ExpiresAt { get; set; }

    public string Email { get; set; }

    public int Points { get; set; }

    public string Reward { get; set; }

    public bool PointsAreAvailable { get; set; }
}
