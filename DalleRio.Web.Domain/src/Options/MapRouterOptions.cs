/*
 * Holds the map router API URL and extra URL parameters at position "MapRouterApi", as remote
 * options.
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class MapRouterOptions : IRemoteOptions
{
    public string Position => "MapRouterApi";

    public string ApiUrl { get; set; }

    public string UrlParameters { get; set; }
}
