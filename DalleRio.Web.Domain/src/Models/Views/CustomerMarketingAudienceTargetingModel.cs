/*
 * Holds one customer row for marketing audience targeting: store and its culture, contact and
 * address details, and order statistics such as count, last order, last sales channel and average
 * and total value.
 */
using System.Globalization;

using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Domain.Models.Views
{
    public class CustomerMarketingAudienceTargetingModel
    {
        public Guid Id { get; set; }
        public Guid StoreId { get; set; }
        public string StoreName { get; set; }
        public CultureInfo StoreCultureInfo { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
        public string Company { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public int OrderCount { get; set; }
        public DateTime? LastOrderAt { get; set; }
        /// <summary>
        /// Kept as a long beside the nullable LastOrderAt DateTime. Nothing in this class derives
        /// either one from the other.
        /// </summary>
        public long LastOrderDate { get; set; }
        public long NotOrderedSinceDate { get; set; }
        public SalesChannel LastOrderSalesChannel { get; set; }
        public decimal AverageOrderValue { get; set; }
        public decimal TotalOrderValue { get; set; }
    }
}
