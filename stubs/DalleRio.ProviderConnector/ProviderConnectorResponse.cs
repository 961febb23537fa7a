// Stands in for the DalleRio.ProviderConnector client package: the answer of one call to the
// provider connector service.
using System.Net;
using System.Net.Http.Json;

namespace DalleRio.ProviderConnector.Clients;

public class ProviderConnectorResponse<T>
{
    public bool Success { get; set; }

    public HttpStatusCode StatusCode { get; set; }

    public T Content { get; set; }

    internal static async Task<ProviderConnectorResponse<T>> GetAsync(HttpClient httpClient, string route)
    {
        try
        {
            using var response = await httpClient.GetAsync(route);
            return new ProviderConnectorResponse<T>
            {
                Success = response.IsSuccessStatusCode,
                StatusCode = response.StatusCode,
                Content = response.IsSuccessStatusCode ? await response.Content.ReadFromJsonAsync<T>() : default
            };
        }
        catch (HttpRequestException)
        {
            return new ProviderConnectorResponse<T> { StatusCode = HttpStatusCode.ServiceUnavailable };
        }
    }
}
