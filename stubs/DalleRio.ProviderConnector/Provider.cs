// Stands in for the DalleRio.ProviderConnector domain package: a delivery or ordering provider.
namespace DalleRio.ProviderConnector.Domain.Models.Harmony;

public class Provider
{
    public int ClientIdentifier { get; set; }

    public string ProviderName { get; set; }

    public bool IsHidden { get; set; }
}
