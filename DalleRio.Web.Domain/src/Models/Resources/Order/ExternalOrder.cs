using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums;
using FluentValidation;
using System;


namespace DalleRio.Web.Domain.Models.Resources.Order
{
    /// <summary>
    /// A delivery or pickup order placed through a sales channel and tied to a POS order, carrying
    /// kitchen and courier timestamps and timing figures.
    /// </summary>
    public class ExternalOrder : IOwnedResource, IResource, IAuditableEntity
    {

        /// <summary>
        /// Empty until the order exists; the validator checks for that through Status New.
        /// </summary>
        public Guid Id { get; set; }
        public long Etag { get; set; }

        public Guid StoreId { get; set; }

        /// <summary>
        /// May be empty while Status is New; required for any other status.
        /// </summary>
        public Guid OrderId { get; set; }
        /// <summary>
        /// May be empty while Status is New; required for any other status.
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// Required for every status, unlike OrderId and CustomerId.
        /// </summary>
        public Guid SalesChannelId { get; set; }
        public Guid? CourierId { get; set; }

        /// <summary>
        /// Limited to 50 characters by the validator.
        /// </summary>
        public string ExternalTokenId { get; set; }

        public DateTime CreatedAt { get; set; }

        public ExternalOrderStatusTypes Status { get; set; }

        /// <summary>
        /// When set, the order is meant to be served as soon as possible rather than at a chosen
        /// time.
        /// </summary>
        public bool ASAP { get; set; }
        /// <summary>
        /// Non-nullable, so it always holds a value, even for ASAP orders.
        /// </summary>
        public DateTime PromisedAt { get; set; }
        /// <summary>
        /// The kitchen and delivery timestamps stay null until their step is reached.
        /// </summary>
        public DateTime? KitchenStartAt { get; set; }

        public DateTime? KitchenReadyAt { get; set; }
        public DateTime? EnrouteAt { get; set; }
        public DateTime? CompletedAt { get; set; }
        /// <summary>
        /// Separate from CreatedAt and PromisedAt, so changing it changes order position without
        /// touching either time.
        /// </summary>
        public DateTime OrderSort { get; set; }
        /// <summary>
        /// OrderDeliveryJobId from external Software Enterprise
        /// </summary>
        public string ExternalDeliveryJobId { get; set; }
        /// <summary>
        /// Optional Harmony token
        /// </summary>
        public Guid? HarmonyToken { get; set; }

        /// <summary>
        /// Not validated for precision here, unlike Lat and Long.
        /// </summary>
        public decimal DeliveryFee { get; set; }

        /// <summary>
        /// Decimal gives exact storage of the 16 fractional digits the validator allows.
        /// </summary>
        public decimal Lat { get; set; }
        public decimal Long { get; set; }

        /// <summary>
        /// Intern : indicator if departure message already send to customer
        /// </summary>
        public bool  IsDepartureSmsSent { get; set; }

        /// <summary>
        /// The time at which the preparation order should start.
        /// </summary>
        public DateTime? CalculatedStartTime { get; set; }

        /// <summary>
        /// Overtime = PromisedAt + PlannedWaitTime - Actual Totaltime.
        /// The reason here for using planned waiting time instead of cooking time is to prevent this number being artificially made smaller as a result of a prolonged waiting time.
        /// </summary>
        public int CalculatedOvertime { get; set; }

        /// <summary>
        /// Cooking time is the time spent in handling the dish at the end of the preparation process.
        /// It includes time spent on additional product-specific actions and packaging.
        /// The configured handling time is added to the Total Time as a parameter when determining the start time.
        ///  It is not a constituent part of the sum of order runtimes.
        /// </summary>
        public int ConfiguredHandlingTime { get; set; }

        /// <summary>
        /// The sum over all kitchen units only for cooking time of orderitems. 
        /// (The order runtime is lower than 5 hours; otherwise 5 hours)
        /// </summary>
        public int OrderRunTime { get; set; }

        /// <summary>
        /// last send to->sequence type
        /// </summary>
        public KitchenSequenceTypes? CurrentKitchenSequenceType { get; set; }
        /// <summary>
        /// like: ,sequence_type1,sequence_type3, When the entire sequence is complete,
        /// the remove operation is performed on the database based on the id
        /// </summary>
        public string CompletedKitchenStations { get; set; }

        /// <summary>
        /// Intern : Indicator is sms send to customer send for is order is late
        /// </summary>
        public bool IsLateSmsSent { get; set; }

        /// <summary>
        /// Optional customers profile data
        /// </summary>
        public Guid? ProfileId { get; set; }

        /// <summary>
        /// Customer arrival rime
        /// </summary>
        public DateTime? AutomationOrderArrivalTime { get; set; }

        /// <summary>
        /// Customer left time
        /// </summary>
        public DateTime? AutomationOrderLeftTime { get; set; }

        /// <summary>
        /// Cash amount given by customer at the time of order for selected delivery address
        /// </summary>
        public decimal CustomerCashAmount { get; set; }

        /// <summary>
        /// New Customer
        /// </summary>
        public bool IsNewCustomer { get; set; }

        /// <summary>
        /// Order Distance
        /// </summary>
        public decimal? Distance { get; set; }

        /// <summary>
        /// Delivery Fee Tax List
        /// </summary>
        public string DeliveryFeeTaxList { get; set; }

        /// <summary>
        /// How long (in seconds) it takes for the delivery person to reach the customer's address, calculated based on the route.
        /// </summary>
        public double ExpectedDriveTime { get; set; }

        /// <summary>
        /// Previously PlannedEndtime. The time until which all dishes should be ready. This time is displayed to the customer.
        /// </summary>
        public DateTime TargetKitchenEndTime { get; set; }

        /// <summary>
        /// TripId
        /// </summary>
        public Guid? TripId { get; set; }

        /// <summary>
        /// Totals after discounts and loyalty points, with and without the delivery fee, and the
        /// discount given for paying cash
        /// </summary>
        public decimal TotalWithDiscountsAndPoints { get; set; }
        public decimal SubTotalWithDiscountsAndPoints { get; set; }
        public decimal CashDiscount { get; set; }

        /// <summary>
        /// Code of the payment, and the loyalty points that stand with the order
        /// </summary>
        public string PaymentSerial { get; set; }
        public int? AvailablePoints { get; set; }

        /// <summary>
        /// Id, OrderId and CustomerId may stay empty only while Status is New, and an empty Id
        /// forces Status to be New, so a record without an Id can never carry a later status.
        /// </summary>
        public class Validator : AbstractValidator<ExternalOrder>
        {
            /// <summary>
            /// PrecisionScale(20, 16, false) lets Lat and Long keep at most 4 digits before the
            /// point and 16 after, e.g. 48.1371079000000000 passes but 12345.1 fails; trailing
            /// zeros count toward the 16.
            /// </summary>
            public Validator()
            {
                //..................................................
                // Store
                this.RuleFor(i => i.StoreId)
                    .NotNull()
                    .NotEmpty();

                //..................................................
                // Sales Channel
                this.RuleFor(i => i.SalesChannelId)
                    .NotNull()
                    .NotEmpty();

                //..................................................
                // Id
                this.RuleFor(i => i.Id)
                    .NotNull()
                    .NotEmpty()
                    .When(i => i.Status != ExternalOrderStatusTypes.New);

                //..................................................
                // Status
                this.RuleFor(i => i.Status)
                    .Must(i => i == ExternalOrderStatusTypes.New)
                    .When(i => i.Id == Guid.Empty)
                    .WithMessage("The order status must be New when the order does not exist yet");

                //..................................................
                // OrderId
                this.RuleFor(i => i.OrderId)
                    .NotNull()
                    .NotEmpty()
                     .When(i => i.Status != ExternalOrderStatusTypes.New);

                //..................................................
                // CustomerId
                this.RuleFor(i => i.CustomerId)
                    .NotNull()
                    .NotEmpty()
                    .When(i => i.Status != ExternalOrderStatusTypes.New);

                //..................................................
                // ExternalDeliveryJobId
                this.RuleFor(i => i.ExternalDeliveryJobId)
                    .MaximumLength(50);

                //..................................................
                // ExternalTokenId
                this.RuleFor(i => i.ExternalTokenId)
                    .MaximumLength(50);

                //..................................................
                // Lat
                this.RuleFor(i => i.Lat)
                    .PrecisionScale(20, 16, false);

                //..................................................
                // Long
                this.RuleFor(i => i.Long)
                    .PrecisionScale(20, 16, false);

            }
        }
    }
}
