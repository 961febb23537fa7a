using DalleRio.Application.Options;

namespace DalleRio.Application.Common.Options.BunnyCdnOptions;

/// <summary>
/// Remote options read from the "BunnyCdnUrls" section: the public address the CDN serves the
/// organisation's images and icons from.
/// </summary>
public class BunnyCdnUrlsOptions : IRemoteOptions
{
    public string Position => "BunnyCdnUrls";

    public string PublicBaseUrl { get; set; }
}
