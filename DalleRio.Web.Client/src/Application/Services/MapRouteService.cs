using System.Drawing;
using System.Globalization;
using System.Net.Http.Json;
using DalleRio.Web.Domain.Options;

namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// Asks the map router at MapRouterOptions.ApiUrl for the routes from start to end
/// ("{ApiUrl}{lon},{lat};{lon},{lat}{UrlParameters}"); a failed answer gives null.
/// </summary>
[Binding(typeof(IMapRouteService))]
public class MapRouteService : IMapRouteService
{
    private readonly HttpClient _httpClient;
    private readonly MapRouterOptions _options;

    public MapRouteService(HttpClient httpClient, MapRouterOptions options)
    {
        _httpClient = httpClient;
        _options = options;
    }

    public async Task<MapRouteHeader> GetRoutesAsync(PointF start, PointF end)
    {
        var url = string.Format(CultureInfo.InvariantCulture, "{0}{1},{2};{3},{4}{5}", _options.ApiUrl, start.X, start.Y, end.X, end.Y, _options.UrlParameters);
        var response = await _httpClient.GetAsync(url);
        return response.IsSuccessStatusCode ? await response.Content.ReadFromJsonAsync<MapRouteHeader>() : null;
    }
}
