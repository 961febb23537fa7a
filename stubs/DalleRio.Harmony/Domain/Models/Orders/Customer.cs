// Stand-in for DalleRio.Harmony's order customer.
namespace DalleRio.Harmony.Domain.Models.Orders;

public class Customer
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string PhoneNumber { get; set; }
    public string Email { get; set; }
    public string HouseNumber { get; set; }
    public string Remarks { get; set; }
    public string StreetName { get; set; }
    public string Floor { get; set; }
    public string TaxNumber { get; set; }
    public string CityName { get; set; }
    public string RowVersion { get; set; }
}
