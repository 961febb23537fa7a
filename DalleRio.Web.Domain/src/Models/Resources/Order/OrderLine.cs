using DalleRio.Web.Domain.Enums;
using DalleRio.Application.Resources;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Order
{
    //==============================================================
    /// <summary>
    /// A line on the order
    /// </summary>
    public class OrderLine : IAuditableEntity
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
        /// Unique parent orderline identifier
        /// </summary>
        public Guid? ParentId { get; set; }

        //==========================================================
        /// <summary>
        /// Timestamp of creation
        /// </summary>
        public DateTime CreatedAt { get; set; }

        //==========================================================
        /// <summary>
        /// The name of the orderline
        /// </summary>
        public string Name { get; set; }

        //==========================================================
        /// <summary>
        /// The name of the group this line is in
        /// </summary>
        public string GroupName { get; set; }

        //==========================================================
        /// <summary>
        /// The name of the subgroup this line is in
        /// </summary>
        public string SubGroupName { get; set; }

        //==========================================================
        /// <summary>
        /// Comment entered by the employee
        /// </summary>
        public string Comment { get; set; }

        //==========================================================
        /// <summary>
        /// The line price (including tax)
        /// </summary>
        public decimal LinePrice { get; set; }

        //==========================================================
        /// <summary>
        /// The line price (excluding tax)
        /// </summary>
        public decimal LinePriceExTax { get; set; }

        //==========================================================
        /// <summary>
        /// The line tax price
        /// </summary>
        public decimal LinePriceTax { get; set; }

        //==========================================================
        /// <summary>
        /// The price (including tax)
        /// </summary>
        public decimal Price { get; set; }

        //==========================================================
        /// <summary>
        /// The price (excluding tax)
        /// </summary>
        public decimal PriceExTax { get; set; }

        //==========================================================
        /// <summary>
        /// The tax price
        /// </summary>
        public decimal PriceTax { get; set; }

        //==========================================================
        /// <summary>
        /// Whether we should print the label for this orderline
        /// </summary>
        public bool PrintLabel { get; set; }

        //==========================================================
        /// <summary>
        /// Number of items ordered
        /// </summary>
        public int Quantity { get; set; }

        //==========================================================
        /// <summary>
        /// Position of the orderline in his line, use for display list orderlines
        /// </summary>
        public int LinePosition { get; set; }

        //==========================================================
        /// <summary>
        /// The orderline's tax percentage (0-100)
        /// </summary>
        public decimal TaxPercentage { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// The tax name
        /// </summary>
        public string TaxName { get; set; }

        //==========================================================
        /// <summary>
        /// Flag that indicates that the orderline may not be automatically removed by the server,
        /// in case of constraint changes. 
        /// Immutable orderlines may only be removed explicitly by the user.
        /// </summary>
        public bool Immutable { get; set; }

        //==========================================================
        /// <summary>
        /// Public  identifier of the orderline
        ///  </summary>
        public string PublicId { get; set; }

        //==========================================================
        /// <summary>
        /// When the ErrorType is not equal to None, this order line 
        /// can't be used for payment and the order can't be completed.
        /// </summary>
        public ErrorTypes ErrorType { get; set; }

        //==========================================================
        /// <summary>
        /// Assigned business case for charged products
        /// </summary>
        public Guid? BusinessCaseId { get; set; }

        //==========================================================
        /// <summary>
        /// Assigned day closure
        /// </summary>
        public Guid? DayClosureId { get; set; }
        //==========================================================
        /// <summary>
        /// Intern : indicator if record is being edit or related to other entity that's being edit,
        /// Prevent remove item from anywhere if its LockStatus == Locked | IsSaving
        /// </summary>
        public LockStatus LockStatus { get; set; }

        //==========================================================
        /// <summary>
        /// Orderline Receipt Text for kitchen printer intruction like : 1 X pasta, you can add your intruction
        /// kitchen like: 1 X pasta, without onion
        /// </summary>
        public string KitchenReceiptText { get; set; }


        //==========================================================
        /// <summary>
        /// determine either group product or not on printed receipt
        /// </summary>
        public bool GroupOnReceipt { get; set; }


        //==========================================================
        /// <summary>
        ///  printind individule kitchen receipt for current isnace of order line
        /// </summary>
        public bool PrintIndividualKitchenReceipt { get; set; }

        //==========================================================
        /// <summary>
        /// Gift card status of product
        /// </summary>
        public bool IsGiftCard { get; set; }

        //==========================================================
        /// <summary>
        /// if isGiftCard is true this field then we save it for gift card product.
        /// </summary>
        public Guid? GiftCardId { get; set; }

        //==========================================================
        /// <summary>
        /// OrderLine Type
        /// </summary>
        public OrderLineTypes OrderLineType { get; set; }
        //==========================================================
        /// <summary>
        /// order line process state
        /// </summary>
        public OrderLineProcessState ProcessState { get; set; }
        //==========================================================
        /// <summary>
        /// Constructor
        /// </summary>
        public OrderLine()
        {

        }
        //==========================================================
        /// <summary>
        /// A class to hold validation rules
        /// </summary>
        public class Validator : AbstractValidator<OrderLine>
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
                    .NotNull()
                    .NotEmpty()
                    .MaximumLength(100);
                //..................................................
                // GroupName
                this.RuleFor(i => i.GroupName)
                    .MaximumLength(100);
                //..................................................
                // Comment
                this.RuleFor(i => i.Comment)
                    .MaximumLength(500);
                //..................................................
                // Quantity
                this.RuleFor(i => i.Quantity)
                    .GreaterThan(0);
                //..................................................
                // Price
                this.RuleFor(i => i.Price)
                    .PrecisionScale(14, 6, false);
                //..................................................
                // PriceExTax
                this.RuleFor(i => i.PriceExTax)
                    .PrecisionScale(14, 6, false);

                //..................................................
                // PriceTax
                this.RuleFor(i => i.PriceTax)
                    .PrecisionScale(14, 6, false);

                //..................................................
                // Line Price
                this.RuleFor(i => i.LinePrice)
                    .PrecisionScale(14, 6, false);
                //..................................................
                // LinePriceExTax
                this.RuleFor(i => i.LinePriceExTax)
                    .PrecisionScale(14, 6, false);

                //..................................................
                // LinePriceTax
                this.RuleFor(i => i.LinePriceTax)
                    .PrecisionScale(14, 6, false);
                //..................................................
                // TaxPercentage
                this.RuleFor(i => i.TaxPercentage)
                    .PrecisionScale(14, 6, false)
                    .GreaterThanOrEqualTo(0);
                //..................................................
                // TaxName
                this.RuleFor(i => i.TaxName)
                    .NotNull()
                    .NotEmpty()
                    .MaximumLength(50);
            }
            //======================================================
        } 
        //==========================================================
    }
    //==============================================================
}
