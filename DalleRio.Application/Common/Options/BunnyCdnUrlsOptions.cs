using DalleRio.Application.Options;

namespace DalleRio.Application.Common.Options.BunnyCdnOptions;

/// <summary>
/// Bound from the "BunnyCdnUrls" section: the public address the CDN's files are read from.
/// </summary>
public class BunnyCdnUrlsOptions : IOptions
{
    public string Position => "BunnyCdnUrls";

    public string PublicBaseUrl { get; set; }
}
