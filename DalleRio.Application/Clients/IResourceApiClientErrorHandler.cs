namespace DalleRio.Application.Clients;

/// <summary>
/// Told of every unsuccessful answer of the clients that are given it.
/// </summary>
public interface IResourceApiClientErrorHandler
{
    Task OnUnsuccessResponseAsync(HttpResponseMessage httpResponseMessage);
}
