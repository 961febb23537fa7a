namespace DalleRio.Web.Persistence.Entities.Loyalty;

/// <summary>
/// Where a points reservation stands: holding its points, turned into a ledger entry, or let go.
/// </summary>
public enum PointsReservationStatus
{
    Reserved = 0,
    Acknowledged = 1,
    Discarded = 2
}
