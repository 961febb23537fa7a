using DalleRio.Application.Options;
using DalleRio.Application.Resources;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.GiftCards;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Order
{
    //==============================================================
    /// <summary>
    /// A POS order
    /// </summary>
    public class Order : IOwnedResource, IResource, IAuditableEntity
    {
        //==========================================================
        /// <summary>
        /// Unique resource identifier
        /// </summary>
        public Guid Id { get; set; }

        //==========================================================
        /// <summary>
        /// The optimistic concurrency token
        /// </summary>
        public long Etag { get; set; }

        //==========================================================
        /// <summary>
        /// Unique store identifier
        /// </summary>
        public Guid StoreId { get; set; }

        //==========================================================
        /// <summary>
        /// Unique sales area identifier
        /// </summary>
        public Guid SalesAreaId { get; set; }

        //==========================================================
        /// <summary>
        /// Unique productline identifier
        /// </summary>
        public Guid ProductLineId { get; set; }

        //----------------------------------------------------------
        /// <summary>
        /// The type of the salesarea
        /// </summary>
        public SalesAreaTypes SalesAreaType { get; set; }

        //==========================================================
        /// <summary>
        /// Timestamp of creation
        /// </summary>
        public DateTime CreatedAt { get; set; }

        //==========================================================
        /// <summary>
        /// The type of the order
        /// </summary>
        public OrderTypes OrderType { get; set; }

        //==========================================================
        /// <summary>
        /// The ticket number of the order, typically a rolling daily counter
        /// </summary>
        public int TicketNumber { get; set; }

        //==========================================================
        /// <summary>
        /// The displayed ticket number
        /// </summary>
        public int DisplayTicketNumber { get; set; }

        //==========================================================
        /// <summary>
        /// Comment entered in the checkout
        /// </summary>
        public string Comment { get; set; }

        //==========================================================
        /// <summary>
        /// The total amount of the order (including tax)
        /// </summary>
        public decimal Amount { get; set; }

        //==========================================================
        /// <summary>
        /// The tax amount for this order
        /// </summary>
        public decimal AmountTax { get; set; }

        //==========================================================
        /// <summary>
        /// The amount for this order without tax
        /// </summary>
        public decimal AmountExTax { get; set; }

        //==========================================================
        /// <summary>
        /// Assigned day closure
        /// </summary>
        public Guid? DayClosureId { get; set; }

        /// <summary>
        /// Intern : indicator if record is being edit or related to other entity that's being edit,
        /// Prevent remove item from anywhere if its LockStatus == Locked | IsSaving
        /// </summary>
        public LockStatus LockStatus { get; set; }

        /// <summary>
        ///  OrderFaultReasons
        /// </summary>
        public OrderFaultReasons FaultReasons { get; set; }

        /// <summary>
        /// How the order is paid, by name and by code (see DalleRio.Harmony.Domain.PaymentMethodCodes)
        /// </summary>
        public string PaymentMethodName { get; set; }
        public string PaymentMethodCode { get; set; }

        /// <summary>
        /// The customer the order was placed for, and the version of the customer's record then
        /// </summary>
        public OrderCustomer Customer { get; set; }
        public long CustomerVersion { get; set; }



        //==========================================================
        /// <summary>
        /// Constructor
        /// </summary>
        public Order()
        {

        }
        //==========================================================
        /// <summary>
        /// A class to hold validation rules
        /// </summary>
        public class Validator : AbstractValidator<Order>
        {
            //======================================================
            /// <summary>
            /// Constructor
            /// </summary>
            public Validator()
            {
                //..................................................
                // Store
                this.RuleFor(i => i.StoreId)
                    .NotNull()
                    .NotEmpty();
                //..................................................
                // ProductLine
                this.RuleFor(i => i.ProductLineId)
                    .NotNull()
                    .NotEmpty();
                //..................................................
                // Comment
                this.RuleFor(i => i.Comment)
                    .MaximumLength(500);
                //..................................................
                // Total amount
                this.RuleFor(i => i.Amount)
                    .PrecisionScale(14, 6, false);
                //..................................................
                // Amount without tax
                this.RuleFor(i => i.AmountExTax)
                    .PrecisionScale(14, 6, false);
                //..................................................
                // Tax amount
                this.RuleFor(i => i.AmountTax)
                    .PrecisionScale(14, 6, false);
                //..................................................
                // Established sales area
                this.RuleFor(i => i.SalesAreaId)
                    .NotNull()
                    .NotEmpty();
                //..................................................
                // Established sales area type
                this.RuleFor(i => i.SalesAreaType)
                    .NotNull()
                    .NotEmpty();
                //..................................................
            }
            //======================================================
        }
        //==========================================================
    }
    //==============================================================
}
