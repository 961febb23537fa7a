/*
 * Same shape as the time-block client, but TimeShiftBlock serves both for reads and for writes.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Time;

namespace DalleRio.Web.Clients.Stores.Times;

public interface ITimeBlockShiftApiClient
{
    Task<ApiClientResponse<IEnumerable<TimeShiftBlock>>> GetAsync(Guid storeId);
    Task<ApiClientResponse<TimeShiftBlock>> GetAsync(Guid storeId, Guid id);
    Task<ApiClientResponse<TimeShiftBlock>> CreateAsync(TimeShiftBlock timeShiftBlock);
    Task<ApiClientResponse<TimeShiftBlock>> UpdateAsync(TimeShiftBlock timeShiftBlock);
    /// <summary>
    /// DeleteAsync again takes the id first, then the store id.
    /// </summary>
    Task<ApiClientResponse> DeleteAsync(Guid id, Guid storeId);
}
