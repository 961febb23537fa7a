namespace DalleRio.Web.Domain.Models.AddressFinder.Response;

public class AddressFinderServiceResponse
{
}
