namespace DalleRio.Web.Domain.Models.MultiSafePay;

/// <summary>
/// A web site of a payment account, with the API key it is given.
/// </summary>
public class Site
{
    public string Name { get; set; }

    public string Url { get; set; }

    public string ApiKey { get; set; }
}
