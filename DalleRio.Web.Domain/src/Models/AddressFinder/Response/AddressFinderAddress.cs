/*
 * One address match from a lookup, with its coordinates as decimals and a Score as a double.
 */
namespace DalleRio.Web.Domain.Models.AddressFinder.Response;

public class AddressFinderAddress
{
    public string StreetName { get; set; }

    public string City { get; set; }

    public string Zipcode { get; set; }

    public decimal Latitude { get; set; }

    public decimal Longitude { get; set; }

    public double Score { get; set; }
}
