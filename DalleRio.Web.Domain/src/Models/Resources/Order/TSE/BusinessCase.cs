using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Models.Fiskaly.Enums;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Order.TSE
{
    //==============================================================
    /// <summary>
    /// TSE business case log
    /// A business case is a definite set of TSE actions caused by a single user interaction.
    /// </summary>
    public class BusinessCase : IOwnedResource, IResource, IAuditableEntity
    {
        //==========================================================
        /// <summary>
        /// Unique resource identifier
        /// </summary>
        public Guid Id { get; set; }

        //==========================================================
        /// <summary>
        /// Optimistic concurrency token
        /// </summary>
        public long Etag { get; set; }

        //==========================================================
        /// <summary>
        /// Associated TSE transaction id
        /// </summary>
        public Guid TseTransactionId { get; set; }

        //==========================================================
        /// <summary>
        /// DalleRio resource of business case
        /// </summary>
        public BusinessCaseResources BusinessCaseResource { get; set; }

        //==========================================================
        /// <summary>
        /// Optional assigned order id
        /// </summary>
        public Guid? OrderId { get; set; }
        //==========================================================
        /// <summary>
        /// Type of business case
        /// </summary>
        public BusinessCaseTypes BusinessCaseType { get; set; }

        //==========================================================
        /// <summary>
        /// Start time of business case in TSE
        /// </summary>
        public DateTime CreatedAt { get; set; }

        //==========================================================
        /// <summary>
        /// End time of business case in TSE
        /// </summary>
        public DateTime? FinishedAt { get; set; }

        //==========================================================
        /// <summary>
        /// TSE state message
        /// </summary>
        public TransactionStates TseState { get; set; }

        //==========================================================
        /// <summary>
        /// TSE revision
        /// </summary>
        public int TseRevision { get; set; }

        //==========================================================
        /// <summary>
        /// QR code data
        /// </summary>
        public string TseQRData { get; set; }

        //==========================================================
        /// <summary>
        /// TSE meta data
        /// </summary>
        public string TseMetaData { get; set; }

        //==========================================================
        /// <summary>
        /// Error messages
        /// </summary>
        public string ErrorDetails { get; set; }

    }
    //==============================================================
}
