using DalleRio.Application.Resources;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Order
{
    //==============================================================
    /// <summary>
    /// A single discount that is applied to the order
    /// </summary>
    public class OrderDiscount : IAuditableEntity
    {
        //==========================================================
        /// <summary>
        /// Unique resource identifier
        /// </summary>
        public Guid Id { get; set; }

        //==========================================================
        /// <summary>
        /// Unique store identifier
        /// </summary>
        public Guid StoreId { get; set; }

        //==========================================================
        /// <summary>
        /// Unique order identifier
        /// </summary>
        public Guid OrderId { get; set; }

        //==========================================================
        /// <summary>
        /// Unique order line identifier
        /// </summary>
        /// <remarks>
        /// Only filled when the discount is applied at the orderline level
        /// </remarks>
        public Guid? OrderLineId { get; set; }

        //==========================================================
        /// <summary>
        /// Timestamp of creation
        /// </summary>
        public DateTime CreatedAt { get; set; }

        //==========================================================
        /// <summary>
        /// The name of the discount
        /// </summary>
        public string Name { get; set; }

        //==========================================================
        /// <summary>
        /// The type of the discount that has been applied to the order
        /// </summary>
        public OrderDiscountTypes Type { get; set; }

        //==========================================================
        /// <summary>
        /// The discount amount (including tax)
        /// </summary>
        public decimal Discount { get; set; }

        //==========================================================
        /// <summary>
        /// The discount Tax amount
        /// </summary>
        public decimal DiscountTax { get; set; }

        //==========================================================
        /// <summary>
        /// The discount without tax amount
        /// </summary>
        public decimal DiscountExTax { get; set; }

        //==========================================================
        /// <summary>
        /// The discount percentage, applicable only for the discount type "custom percentage"
        /// </summary>
        public decimal? Percentage { get; set; }

        //==========================================================
        /// <summary>
        /// Flag that indicates that the orderdiscount may not be automatically removed by the server,
        /// in case of constraint changes. 
        /// Immutable orderdiscounts may only be removed explicitly by the user.
        /// </summary>
        public bool Immutable { get; set; }

        //==========================================================
        /// <summary>
        /// Calculated tax list (array of Tax amount and tax percentage) for each taxvalue by discount Type (Food or Beverage),
        /// </summary>
        public string TaxList { get; set; }

        //==========================================================
        /// <summary>
        /// Constructor
        /// </summary>
        public OrderDiscount()
        {

        }
        //==========================================================
        /// <summary>
        /// A class to hold validation rules
        /// </summary>
        public class Validator : AbstractValidator<OrderDiscount>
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
                // Name
                this.RuleFor(i => i.Name)
                    .MaximumLength(100);
                //..................................................
                // Discount price
                this.RuleFor(i => i.Discount)
                    .PrecisionScale(14, 6, false)
                    .GreaterThanOrEqualTo(0);
                //..................................................
                // Tax amount
                this.RuleFor(i => i.DiscountTax)
                    .PrecisionScale(14, 6, false)
                    .GreaterThanOrEqualTo(0);
                //..................................................
                // Amount without tax
                this.RuleFor(i => i.DiscountExTax)
                    .PrecisionScale(14, 6, false)
                    .GreaterThanOrEqualTo(0);
                //..................................................
                // Percentage
                this.RuleFor(i => i.Percentage)
                    .PrecisionScale(14, 6, false)
                    .GreaterThanOrEqualTo(0);
            }
            //======================================================
        }
        //==========================================================
    }
    //==============================================================
}
