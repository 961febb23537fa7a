namespace DalleRio.Web.Domain.Models.AddressFinder.Response;

/// <summary>
/// The addresses the address finder matched to a search term, best score first, and their labels.
/// </summary>
public class AddressFinderServiceResponse
{
    public List<AddressFinderAddress> Addresses { get; set; } = new();

    public List<string> AddressLabels { get; set; } = new();
}
