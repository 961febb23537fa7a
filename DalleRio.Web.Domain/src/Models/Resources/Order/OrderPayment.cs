using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums.GiftCards;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Order
{
    //==============================================================
    /// <summary>
    /// A payment that has been executed to be applied towards the order
    /// </summary>
    public class OrderPayment : IAuditableEntity
    {
        //==============================================================
        /// <summary>
        /// Unique resource identifier
        /// </summary>
        public Guid Id { get; set; }

        //==========================================================
        /// <summary>
        /// Unique parent payment identifier
        /// </summary>
        public Guid? ParentId { get; set; }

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
        /// Timestamp of creation
        /// </summary>
        public DateTime CreatedAt { get; set; }

        //==========================================================
        /// <summary>
        /// The amount paid
        /// </summary>
        public decimal Value { get; set; }

        //==========================================================
        /// <summary>
        /// The type of payment
        /// </summary>
        public PaymentTypes Type { get; set; }

        //==========================================================
        /// <summary>
        /// Flag that indicates that the orderpayment may not be automatically removed by the server,
        /// in case of constraint changes.
        /// Immutable orderpayments may only be removed explicitly by the user.
        /// </summary>
        public bool Immutable { get; set; }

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

        /// <summary>
        /// Intern : indicator if record is being edit or related to other entity that's being edit.
        /// Prevent remove item from anywhere if its LockStatus == Locked | IsSaving
        /// </summary>
        public DalleRio.Web.Domain.Enums.LockStatus LockStatus { get; set; }

        //-----------------------------------------------------------
        /// <summary>
        /// Identifier of intial payment transaction
        /// </summary>
        /// <remarks>
        /// This value is only filled for external payment methods.
        /// </remarks>
        public string TransactionId { get; set; }

        //==========================================================
        /// <summary>
        /// Payment provider ticket, e.g=> SumUp receipt number, etc.
        /// </summary>
        public string Ticket { get; set; }

        //==========================================================
        /// <summary>
        /// Gift card pins, Food into, Qwitt, Gutscheingate, Corumo like: (GIOJESIR8G), etc.
        ///This is not the unique barcode of gift card, this a PIN
        /// </summary>
        public string GiftCardCode { get; set; }

        //==========================================================
        /// <summary>
        /// If type of this order payment is gift card then specify what is the provider
        /// </summary>
        public GiftCardProviders? GiftCardProviders { get; set; }


        //==========================================================
        /// <summary>
        /// ManualPayment 
        /// </summary>
        public bool IsManual { get; set; }



        //==========================================================
        /// <summary>
        /// Constructor
        /// </summary>
        public OrderPayment()
        {

        }
        //==========================================================
        /// <summary>
        /// A class to hold validation rules
        /// </summary>
        public class Validator : AbstractValidator<OrderPayment>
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
                // TransactionId
                this.RuleFor(i => i.TransactionId)
                    .MaximumLength(100);
                //..................................................
                // Value
                this.RuleFor(i => i.Value)
                    .PrecisionScale(12, 2, true)
                    .When(x => x.Value > 0);
            }
            //======================================================
        } 
        //==========================================================
    }
    //==============================================================
}
