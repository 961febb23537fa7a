namespace DalleRio.Application.Clients;

/// <summary>
/// Adds its headers to every request of the API clients; lower priorities write first.
/// </summary>
public interface IDefaultHeaderProvider
{
    int Priority { get; }

    Task<HttpRequestMessage> WriteAsync(HttpRequestMessage httpRequestMessage);
}
