namespace DalleRio.Web.Domain.Models.Resources;

/// <summary>
/// A postcode area that a delivery block range may be chosen from.
/// </summary>
public class PostCodeArea
{
}
