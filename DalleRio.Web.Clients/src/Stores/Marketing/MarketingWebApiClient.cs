/*
 * Groups marketing sub-clients. It only builds an audience-targeting client over the same
 * HttpClient and exposes it as a property.
 */
using System.Net.Http;
using DalleRio.Application.Clients;

namespace DalleRio.Web.Clients.Stores.Marketing;

internal class MarketingWebApiClient : ApiClient, IMarketingWebApiClient
{
    public IAudienceTargetingApiClient AudienceTargeting { get; }

    public MarketingWebApiClient(HttpClient httpClient) : base(httpClient)
    {
        AudienceTargeting = new AudienceTargetingApiClient(httpClient);
    }
}
