/*
 * Hands out the single injected IWebApiClient for every request, whatever endpoint is asked for.
 */
using DalleRio.Application.Clients;

namespace DalleRio.Web.Clients;

public class SingularWebApiClientFactory : IWebApiClientFactory
{
    private readonly IWebApiClient _webApiClient;

    public SingularWebApiClientFactory(IWebApiClient webApiClient)
    {
        _webApiClient = webApiClient;
    }


    /// <summary>
    /// The endpoint is not read, so the injected client keeps whatever base address it was
    /// configured with.
    /// </summary>
    public IWebApiClient GetWebApiClient(Uri endpoint)
    {
        return _webApiClient;
    }
}
