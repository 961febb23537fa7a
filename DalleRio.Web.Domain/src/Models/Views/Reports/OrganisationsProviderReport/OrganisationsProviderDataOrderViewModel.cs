/*
 * Order row for the organisations provider report. It adds provider name, status, customer, sales
 * channel, promised and completed times, courier names, payments and route entries. Unlike the
 * financial row it has no total methods, and its times are non-nullable, so an unset value reads
 * as DateTime.MinValue.
 */
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport
{
    public class OrganisationsProviderDataOrderViewModel : DalleRio.Web.Domain.Models.Resources.Order.Order
    {
        public string ProviderName { get; set; }
        public ExternalOrderStatusTypes Status { get; set; }
        public DalleRio.Web.Domain.Models.Resources.Order.Order Order { get; set; }
        public Customer Customer { get; set; }
        public string SalesChannelName { get; set; }
        public int SalesChannelClientIdentifier { get; set; }
        public DateTime PromisedAt { get; set; }
        public DateTime CompletedAt { get; set; }
        public string CourierFirstName { get; set; }
        public string CourierSurname { get; set; }

        public ICollection<OrderPayment> OrderPayments { get; set; } = new List<OrderPayment>();
        public ICollection<ExternalOrderRoute> OrderRoutes { get; set; } = new List<ExternalOrderRoute>();
    }
}
