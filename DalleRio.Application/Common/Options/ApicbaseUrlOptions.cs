using DalleRio.Application.Options;

namespace DalleRio.Application.Common.Options;

/// <summary>
/// Remote options read from the "ApicbaseUrls" section: where a store authorises its Apicbase link.
/// </summary>
public class ApicbaseUrlOptions : IRemoteOptions
{
    public string Position => "ApicbaseUrls";

    public string AuthorizationCodeUrl { get; set; }
}
