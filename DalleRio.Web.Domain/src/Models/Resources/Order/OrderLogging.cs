using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Order
{
    //==============================================================
    /// <summary>
    /// Logging model of order from frontend and backend order processing.
    /// </summary>
    public class OrderLogging : IResource, IAuditableEntity
    {
        //==========================================================
        /// <summary>
        /// Unique resource identifier
        /// </summary>
        public Guid Id { get; set; }
        //==========================================================
        /// <summary>
        /// Unique order identifier
        /// </summary>
        public Guid OrderId { get; set; }

        //==========================================================
        /// <summary>
        /// Timestamp of creation
        /// </summary>
        public DateTime CreatedAt { get; set; }

        //==========================================================
        /// <summary>
        /// Event log source from where is this log generated from.
        /// E.g. POS, WebCheckout, Mobile App, CRM, Backend, etc.
        /// </summary>
        public OrderLogEventSources EventLogSource { get; set; }

        //==========================================================
        /// <summary>
        /// Optional user identifier
        /// </summary>
        public Guid? UserId { get; set; }
      
        //==========================================================
        /// <summary>
        /// Log title corresponding to the event
        /// </summary>
        public string LogTitle { get; set; }

        //==========================================================
        /// <summary>
        /// Log content corresponding to the event
        /// </summary>
        public string LogContent { get; set; }
        //==========================================================
        /// <summary>
        /// Constructor
        /// </summary>
        public OrderLogging()
        {

        } 
        //==========================================================
        /// <summary>
        /// A class to hold validation rules
        /// </summary>
        public class Validator : AbstractValidator<OrderLogging>
        {
            //======================================================
            /// <summary>
            /// Constructor
            /// </summary>
            public Validator()
            {
                //..................................................
                // OrderId
                this.RuleFor(i => i.OrderId)
                    .NotNull()
                    .NotEmpty();
                //..................................................
                // LogTitle
                this.RuleFor(i => i.LogTitle)
                    .MaximumLength(250);
              }
            //======================================================
        }
        //==========================================================
    }
    //==============================================================
}
