using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// Stores by id, read once each from the Web API.
/// </summary>
public interface IStoreProvider
{
    Task<Store> GetAsync(Guid storeId);
}
