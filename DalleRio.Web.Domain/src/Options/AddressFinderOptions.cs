/*
 * Holds, at position "AddressFinderOptions", which address provider type to use.
 */
using DalleRio.Application.Options;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Options;

public class AddressFinderOptions : IOptions
{
    public string Position => "AddressFinderOptions";

    public AddressProviderType ProviderType { get; set; }
}
