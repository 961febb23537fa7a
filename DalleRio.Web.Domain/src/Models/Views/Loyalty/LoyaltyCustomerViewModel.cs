/*
 * Extends the loyalty customer resource with the customer's name, store, accretion count and
 * latest accretion time for display.
 */
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using System;

namespace DalleRio.Web.Domain.Models.Views.Loyalty
{
    public class LoyaltyCustomerViewModel : LoyaltyCustomer
    {
        public string CustomerName { get; set; }
        public Guid StoreId { get; set; }
        public int AccretionCount { get; set; }
        public DateTime? LastAccretionAt { get; set; }
    }
}
