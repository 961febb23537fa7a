/*
 * Extends the Store model with a cluster key and with collections of what is attached to a store,
 * from settings and printers to orders and product lines. This lets related records be reached
 * from the store itself.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Persistence.Entities.Loyalty;
using DalleRio.Web.Persistence.Entities.Orders;
using DalleRio.Web.Persistence.Entities.Orders.Restaurant;
using DalleRio.Web.Persistence.Entities.Settings;
using AutoMapper;

namespace DalleRio.Web.Persistence.Entities.Stores
{
    public class StoreEntity : Store, IMap<Store>
    {
        public int ClusterId { get; set; }
        /// <summary>
        /// These members are virtual so a derived type can override their accessors. Settings and
        /// Printers are typed as List, and the rest as ICollection.
        /// </summary>
        public virtual List<StoreSettingEntity> Settings { get; set; }
        public virtual List<PrinterEntity> Printers { get; set; }
        public virtual ICollection<StoreEmployeeEntity> StoreEmployees { get; set; }
        public virtual ICollection<LoyaltyLedgerEntity> LoyaltyLedgers { get; set; }
        public virtual ICollection<LoyaltyPointsReservationEntity> LoyaltyPointsReservations { get; set; }
        public virtual ICollection<CustomerEntity> Customers { get; set; }
        public virtual ICollection<OrderEntity> Orders { get; set; }
        public virtual ICollection<OrderRestaurantEntity> Restaurants { get; set; }
        public virtual ICollection<ProductLineEntity> ProductLines { get; set; }
    }
}
