/*
 * Records points reserved for a loyalty customer at a store against a ledger entry, with creation
 * and expiry times, a reward and a status. Unlike its neighbours, it implements no IMap.
 */
using DalleRio.Application.Resources;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities.Loyalty;

public class LoyaltyPointsReservationEntity : IOwnedResource
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public Guid LoyaltyCustomerId { get; set; }
    public Guid LoyaltyLedgerId { get; set; }
    public long Etag { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime ExpiresAt { get; set; }
    public int ReservedPoints { get; set; }
    public string Reward { get; set; }
    public PointsReservationStatus Status { get; set; }

    /// <summary>
    /// Each navigation below pairs with the matching Id property above.
    /// </summary>
    public StoreEntity Store { get; set; }
    public LoyaltyCustomerEntity LoyaltyCustomer { get; set; }
    public LoyaltyLedgerEntity LoyaltyLedger { get; set; }
}
