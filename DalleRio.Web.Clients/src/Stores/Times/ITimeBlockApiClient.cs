/*
 * Create, read, update and delete for a store's time blocks: reads return TimeBlockModel views,
 * while create and update send and return TimeBlock.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Time;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Times;

public interface ITimeBlockApiClient
{
    Task<ApiClientResponse<IEnumerable<TimeBlockModel>>> GetAsync(Guid storeId);
    Task<ApiClientResponse<TimeBlockModel>> GetAsync(Guid storeId, Guid id);
    Task<ApiClientResponse<TimeBlock>> CreateAsync(TimeBlock timeBlock);
    Task<ApiClientResponse<TimeBlock>> UpdateAsync(TimeBlock timeBlock);
    /// <summary>
    /// Delete takes the block id first and the store id second, the reverse of GetAsync.
    /// </summary>
    Task<ApiClientResponse> DeleteAsync(Guid id, Guid storeId);
}
