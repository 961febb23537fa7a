/*
 * Extends the loyalty customer model with its ledger entries and points reservations, and passes
 * only the Added and Modified states to the resource-message attribute.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Persistence.Entities.Loyalty;

[SendResourceMessage<LoyaltyCustomerEntity, LoyaltyCustomer>(ResourceType.LoyaltyCustomer, ResourceMessageStates.Added | ResourceMessageStates.Modified)]
public class LoyaltyCustomerEntity : LoyaltyCustomer, IMap<LoyaltyCustomer>, IMap<LoyaltyCustomerBase>
{
    public virtual ICollection<LoyaltyLedgerEntity> LoyaltyLedgers { get; set; }
    public virtual ICollection<LoyaltyPointsReservationEntity> LoyaltyPointsReservations { get; set; }
}
