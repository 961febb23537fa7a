/*
 * Holds a text remark about a customer within a store, with a handled flag and audit fields; it is
 * a plain data holder with no validation rules or behaviour of its own.
 */
using DalleRio.Application.Resources;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Order
{
    //==============================================================
    /// <summary>
    /// An Internal Remark
    /// </summary>
    public class InternalRemark : IAuditableEntity
    {
        public Guid Id { get; set; }
        /// <summary>
        /// CustomerId
        /// </summary>
        public Guid CustomerId { get; set; }

        public Guid StoreId { get; set; }

        /// <summary>
        /// Creation date
        /// </summary>
        public DateTime CreatedAt { get; set; }


        /// <summary>
        /// IsHandled
        /// </summary>
        public bool IsHandled { get; set; }
        /// <summary>
        /// Remark text
        /// </summary>
        public string Remark { get; set; }

        public string CreatedBy { get; set; }

        /// <summary>
        /// Nullable, so a remark can exist with no handling user recorded, apart from the IsHandled
        /// flag.
        /// </summary>
        public Guid? HandleUserId { get; set; }

        /// <summary>
        /// Null means no modification time is recorded.
        /// </summary>
        public DateTime? LastModifiedAt { get; set; }
      
    }
    //==============================================================
}
