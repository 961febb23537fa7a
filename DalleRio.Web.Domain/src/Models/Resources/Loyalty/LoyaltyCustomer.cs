/*
 * Loyalty customer resource: LoyaltyCustomerBase plus an Id, an Etag, a creation time and five
 * separate integer point counters that nothing in this class ties together.
 */
using DalleRio.Application.Mapping;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources.Loyalty;

public class LoyaltyCustomer : LoyaltyCustomerBase, IMap<LoyaltyCustomerBase>, IOwnedResource
{
    public Guid Id { get; set; }
    public long Etag { get; set; }
    public DateTime CreatedAt { get; set; }
    public int ReservedPoints { get; set; }
    public int Points { get; set; }
    public int PendingPoints { get; set; }
    public int LifetimePoints { get; set; }
    public int SpendPoints { get; set; }
}
