/*
 * Flattens one loyalty ledger entry for a list view, joining the customer's name and email with
 * the entry's state, type, description and points.
 */
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using System;
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Models.Views.Loyalty
{
    public class LoyaltyLedgerViewModel
    {
        /// <summary>
        /// Marks Id as the record key for consumers that read data annotations.
        /// </summary>
        [Key]
        public Guid Id { get; set; }
        public string CustomerName { get; set; }
        public string Email { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Nullable, so an entry can have no order number.
        /// </summary>
        public int? OrderNumber { get; set; }
        public LoyaltyLedgerStates Status { get; set; }
        public LoyaltyLedgerTypes Type { get; set; }
        public string Description { get; set; }
        public int Points { get; set; }
    }
}
