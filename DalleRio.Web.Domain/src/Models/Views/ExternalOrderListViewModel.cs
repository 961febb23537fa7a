/*
 * Gives a flat view of one external order for lists. It covers order, menu and product line ids,
 * status and type, and customer contact and address. It also holds amounts with a tax split,
 * timings, store and order coordinates, the assigned courier, payments, remarks and a progress
 * bar. Every member is a settable property with no logic. Consistency between fields, such as
 * Amount against AmountExTax plus AmountTax, rests on whoever fills it.
 */
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Views
{
    public class ExternalOrderListViewModel
    {
        public Guid OrderId { get; set; }
        public Guid ExternalOrderId { get; set; }
        public Guid MenuId { get; set; }
        public Guid ProductLineId { get; set; }
        public Guid? HarmonyToken { get; set; }
        public ExternalOrderStatusTypes Status { get; set; }
        public OrderTypes OrderType { get; set; }
        public DateTime EndTime { get; set; }
        public string Name { get; set; }
        public string SalesChannel { get; set; }
        public int SalesChannelClientIdentifier { get; set; }
        public SalesAreaTypes SalesAreaType { get; set; }
        public string PhoneNumber { get; set; }
        public string Street { get; set; }
        public string FlatNumber { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public decimal Amount { get; set; }
        public int CountDown { get; set; }
        public decimal Distance { get; set; }
        public IEnumerable<PaymentTypes> PaymentTypes { get; set; }
        /// <summary>
        /// TicketNumber and DisplayTicketNumber are both kept. This class does not relate one to
        /// the other.
        /// </summary>
        public int TicketNumber { get; set; }
        public int DisplayTicketNumber { get; set; }
        public DateTime DeliveryTime { get; set; }
        /// <summary>
        /// Store and order coordinates sit side by side as decimals, and Distance is not computed
        /// from them here.
        /// </summary>
        public decimal StoreLat { get; set; }
        public decimal StoreLong { get; set; }
        public decimal OrderLat { get; set; }
        public decimal OrderLong { get; set; }
        /// <summary>
        /// These are nullable, so an order with no courier can leave the id, colour and license
        /// null. CourierName is a plain string.
        /// </summary>
        public Guid? CourierId { get; set; }
        public int? CourierDisplayColor { get; set; }
        public DriverLicenses? CourierDriverLicense { get; set; }
        public string CourierName { get; set; }

        public DateTime OrderTime { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Unlike OrderTime and StartTime, this is nullable, so an order without a completion time
        /// can leave it null.
        /// </summary>
        public DateTime? CompletedAt { get; set; }

        public string StoreIcon { get; set; }
        public string Comment { get; set; }
        public string FixedComment { get; set; }
        public int CommentCount { get; set; }
        public Guid CustomerId { get; set; }
        public List<OrderPayment> Payments { get; set; }
        public List<InternalRemark> InternalRemarks { get; set; }
        public bool IsLateSmsSent { get; set; }
        public bool IsNewCustomer { get; set; }

        public bool ASAP { get; set; }
        public DateTime PromisedAt { get; set; }
        public decimal AmountExTax { get; set; }
        public decimal AmountTax { get; set; }
        public bool HasUnchargedGiftCards { get; set; }
        public OrderProgressbarViewModel Progressbar { get; set; }
    }
}
