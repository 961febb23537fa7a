using System;
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Models.Views.PosMessages
{
    /// <summary>
    /// A till message row as shown in the back office.
    /// </summary>
    public class PosMessageViewModel
    {
        /// <summary>
        /// Record id of a message row 
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// The message
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Message type
        /// </summary>
        public MessageType MessageType { get; set; }
        /// <summary>
        /// Record is created at
        /// </summary>
        public DateTime CreatedAt { get; set; }
    }
}
