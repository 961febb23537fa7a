/*
 * Resolves the web API client for an organisation. It looks up the organisation's environment in
 * the registry and asks the factory for a client bound to that environment's ApiUri.
 */
using DalleRio.Application.Clients;
using DalleRio.Identity.Registry;

namespace DalleRio.Web.Clients;

[Binding(typeof(IWebApiClientProvider))]
public class WebApiClientProvider : IWebApiClientProvider
{
    private readonly IWebApiClientFactory _webApiClientFactory;
    private readonly IOrganisationEnvironmentRegistry _organisationEnvironmentRegistry;


    public WebApiClientProvider(IWebApiClientFactory webApiClientFactory,
        IOrganisationEnvironmentRegistry organisationEnvironmentRegistry)
    {
        _webApiClientFactory = webApiClientFactory;
        _organisationEnvironmentRegistry = organisationEnvironmentRegistry;
    }

    public async Task<IWebApiClient> GetWebApiClientAsync(Guid organisationId)
    {
        var organisation = await _organisationEnvironmentRegistry.GetOrganisationEnvironmentAsync(organisationId);
        // An unknown organisation yields null rather than an exception, so callers must check the
        // result.
        if (organisation.IsNull())
        {
            return default;
        }

        // new Uri throws UriFormatException when ApiUri is not a valid absolute URI.
        return _webApiClientFactory.GetWebApiClient(new Uri(organisation.ApiUri));
    }
}
