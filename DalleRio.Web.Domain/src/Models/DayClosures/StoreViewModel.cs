/*
 * Store details placed in every day-closure report through the base view model: name, address
 * parts, phone number, tax number and website.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class StoreViewModel
{
    public string Name { get; set; }
    public string Street { get; set; }
    public string ZipCode { get; set; }
    public string City { get; set; }
    public string Country { get; set; }
    public string District { get; set; }
    public string Floor { get; set; }
    public string FlatNumber { get; set; }
    public string Room { get; set; }
    public string Phonenumber { get; set; }
    public string TaxNumber { get; set; }
    public string Website { get; set; }
}
