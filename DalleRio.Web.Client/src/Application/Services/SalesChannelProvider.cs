using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// Keeps the sales channels of the first successful answer; a failed answer gives an empty list and
/// is asked again next time.
/// </summary>
[Binding(typeof(ISalesChannelProvider), Lifetime = ServiceLifetime.Scoped)]
public class SalesChannelProvider : ISalesChannelProvider
{
    private readonly IWebApiClient _webApiClient;
    private List<SalesChannel> _salesChannels;

    public SalesChannelProvider(IWebApiClient webApiClient)
    {
        _webApiClient = webApiClient;
    }

    public async Task<IEnumerable<SalesChannel>> GetAsync()
    {
        if (_salesChannels == null)
        {
            var response = await _webApiClient.SalesChannels.GetAsync();
            if (!response.Success)
            {
                return Enumerable.Empty<SalesChannel>();
            }
            _salesChannels = response.Content.ToList();
        }
        return _salesChannels;
    }

    public async Task<SalesChannel> GetAsync(Guid salesChannelId) =>
        (await GetAsync()).FirstOrDefault(i => i.Id == salesChannelId);
}
