/*
 * Extends the loyalty ledger model with links to its customer, store and order. It also has a
 * self-referencing Parent and a collection of other ledger entries.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using DalleRio.Web.Persistence.Entities.Orders;
using DalleRio.Web.Persistence.Entities.Stores;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Persistence.Entities.Loyalty;

/// <summary>
/// Unlike the customer entity, this entity also passes Deleted among its resource-message states.
/// </summary>
[SendResourceMessage<LoyaltyLedgerEntity, LoyaltyLedger>(ResourceType.LoyaltyLedger, ResourceMessageStates.Added | ResourceMessageStates.Modified | ResourceMessageStates.Deleted)]
public class LoyaltyLedgerEntity : LoyaltyLedger, IMap<LoyaltyLedger>
{
    public LoyaltyCustomerEntity LoyaltyCustomer { get; set; }
    public StoreEntity Store { get; set; }
    public OrderEntity Order { get; set; }
    public LoyaltyLedgerEntity Parent { get; set; }
    public virtual ICollection<LoyaltyLedgerEntity> LoyaltyLedgers { get; set; }
    public virtual ICollection<LoyaltyPointsReservationEntity> LoyaltyPointsReservations { get; set; }
}
