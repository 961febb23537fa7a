/*
 * Wraps the store time-shift block routes under /api/stores/{storeId}/time/shift/blocks,
 * forwarding each call to the inherited ApiClient verb helpers.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Time;

namespace DalleRio.Web.Clients.Stores.Times;

public class TimeBlockShiftApiClient : ApiClient, ITimeBlockShiftApiClient
{
    public TimeBlockShiftApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<IEnumerable<TimeShiftBlock>>> GetAsync(Guid storeId)
    {
        return await GetAsync<IEnumerable<TimeShiftBlock>>($"/api/stores/{storeId}/time/shift/blocks");
    }

    public async Task<ApiClientResponse<TimeShiftBlock>> GetAsync(Guid storeId, Guid id)
    {
        return await GetAsync<TimeShiftBlock>($"/api/stores/{storeId}/time/shift/blocks/{id}");
    }

    /// <summary>
    /// The store segment comes from timeShiftBlock.StoreId, so it must be set before create or
    /// update. The update PUT also has no id in its path.
    /// </summary>
    public async Task<ApiClientResponse<TimeShiftBlock>> CreateAsync(TimeShiftBlock timeShiftBlock)
    {
        return await PostAsync<TimeShiftBlock, TimeShiftBlock>($"/api/stores/{timeShiftBlock.StoreId}/time/shift/blocks", timeShiftBlock);
    }

    public async Task<ApiClientResponse<TimeShiftBlock>> UpdateAsync(TimeShiftBlock timeShiftBlock)
    {
        return await PutAsync<TimeShiftBlock, TimeShiftBlock>($"/api/stores/{timeShiftBlock.StoreId}/time/shift/blocks", timeShiftBlock);
    }

    /// <summary>
    /// Parameter order is id then storeId, the reverse of the GetAsync overload. Both are Guids, so
    /// a swapped positional call compiles without error.
    /// </summary>
    public async Task<ApiClientResponse> DeleteAsync(Guid id, Guid storeId)
    {
        return await DeleteAsync($"/api/stores/{storeId}/time/shift/blocks/{id}");
    }
}
