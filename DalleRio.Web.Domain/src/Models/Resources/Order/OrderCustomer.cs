using DalleRio.Application.Persistence.Common;

namespace DalleRio.Web.Domain.Models.Resources.Order;

/// <summary>
/// The customer an order was placed for, as the Harmony order map reads it.
/// </summary>
public class OrderCustomer
{
    public string FullName { get; set; }
    public string PhoneNumber { get; set; }
    public string Email { get; set; }
    public Address Address { get; set; }
    public string VatNumber { get; set; }
}
