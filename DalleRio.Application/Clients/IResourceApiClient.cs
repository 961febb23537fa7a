namespace DalleRio.Application.Clients;

/// <summary>
/// The calls every resource of the API answers under its route segment: its list, one by id and
/// an update.
/// </summary>
public interface IResourceApiClient<TResource, TListItem>
{
    Task<ApiClientResponse<IEnumerable<TListItem>>> GetAsync();

    Task<ApiClientResponse<TResource>> GetAsync(Guid id);

    Task<ApiClientResponse<TResource>> UpdateAsync(TResource resource);
}
