namespace DalleRio.Application.Persistence.Common;

/// <summary>
/// A postal address in lines, as the Harmony order map reads it.
/// </summary>
public class Address
{
    public string AddressLine1 { get; set; }
    public string AddressLine2 { get; set; }
    public string Floor { get; set; }
    public string Town { get; set; }
}
