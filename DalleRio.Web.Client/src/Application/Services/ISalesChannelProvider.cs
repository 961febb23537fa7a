using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// The organisation's sales channels, read once from the Web API.
/// </summary>
public interface ISalesChannelProvider
{
    Task<IEnumerable<SalesChannel>> GetAsync();

    Task<SalesChannel> GetAsync(Guid salesChannelId);
}
