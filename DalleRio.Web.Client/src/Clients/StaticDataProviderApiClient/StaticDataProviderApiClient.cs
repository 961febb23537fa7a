/*
 * Fetches movies, frequently asked questions and newsletters as lists. Each comes from one GET on
 * the base ApiClient to a fixed relative path and returns the base class's response wrapper
 * unchanged.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Updates;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Components.Clients.StaticDataProviderApiClient;

public class StaticDataProviderApiClient : ApiClient, IStaticDataProviderApiClient
{
    /// <summary>
    /// The HttpClient is handed to the base class, which performs every request.
    /// </summary>
    public StaticDataProviderApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public Task<ApiClientResponse<IEnumerable<ContentManagementMovie>>> GetMoviesAsync() =>
        GetAsync<IEnumerable<ContentManagementMovie>>("api/movies");

    public Task<ApiClientResponse<IEnumerable<FrequentlyAskedQuestion>>> GetFrequentlyAskedQuestionsAsync() =>
        GetAsync<IEnumerable<FrequentlyAskedQuestion>>("api/frequently-asked-questions");

    public Task<ApiClientResponse<IEnumerable<Newsletter>>> GetNewslettersAsync() =>
        GetAsync<IEnumerable<Newsletter>>("api/newsletters");
}
