using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Updates;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Components.Clients.StaticDataProviderApiClient;

/// <summary>
/// The content the start page shows beside its modules: videos, newsletters and frequently asked
/// questions.
/// </summary>
public interface IStaticDataProviderApiClient
{
    Task<ApiClientResponse<IEnumerable<ContentManagementMovie>>> GetMoviesAsync();

    Task<ApiClientResponse<IEnumerable<FrequentlyAskedQuestion>>> GetFrequentlyAskedQuestionsAsync();

    Task<ApiClientResponse<IEnumerable<Newsletter>>> GetNewslettersAsync();
}
