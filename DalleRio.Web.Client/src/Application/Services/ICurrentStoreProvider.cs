namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// The store the signed-in user has selected.
/// </summary>
public interface ICurrentStoreProvider
{
    Task<Guid?> GetStoreIdAsync();
}
