/*
 * A plain set of settable filter values with no logic of its own; when left unset, the two int
 * properties stay 0 and the two enum properties hold their zero value.
 */
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Client.Pages.Order.Model
{
    public class ExternalOrderFilterModel
    {
        public string? CustomerName { get; set; }
        public string? PhoneNumber { get; set; }
        public string? Address { get; set; }
        public string? Zipcode { get; set; }
        public int ReceiptNumber { get; set; }
        public string? ProductName { get; set; }
        public int ProviderClientIdentifier { get; set; }
        public SalesAreaTypes SalesAreaType { get; set; }
        public PeriodTypes PeriodType { get; set; }
    }
}
