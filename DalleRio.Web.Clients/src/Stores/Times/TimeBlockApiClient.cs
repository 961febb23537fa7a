/*
 * Lists, fetches, creates, updates and deletes the time blocks of a store. Every route sits under
 * /api/stores/{storeId}/time/blocks. Reads take the store id as an argument, while writes take it
 * from the block itself.
 */
using System.Linq.Expressions;
using System.Net.Http.Headers;
using System.Net.Mime;
using System.Text.Json;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Time;
using DalleRio.Web.Domain.Models.Views;


namespace DalleRio.Web.Clients.Stores.Times;

public class TimeBlockApiClient : ApiClient, ITimeBlockApiClient
{
    public TimeBlockApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<IEnumerable<TimeBlockModel>>> GetAsync(Guid storeId)
    {
        return await GetAsync<IEnumerable<TimeBlockModel>>($"/api/stores/{storeId}/time/blocks");
    }

    public async Task<ApiClientResponse<TimeBlockModel>> GetAsync(Guid storeId, Guid id)
    {
        return await GetAsync<TimeBlockModel>($"/api/stores/{storeId}/time/blocks/{id}");
    }

    /// <summary>
    /// The store segment comes from timeBlock.StoreId, so a block carrying the wrong StoreId is
    /// posted under that other store.
    /// </summary>
    public async Task<ApiClientResponse<TimeBlock>> CreateAsync(TimeBlock timeBlock)
    {
        return await PostAsync<TimeBlock, TimeBlock>($"/api/stores/{timeBlock.StoreId}/time/blocks", timeBlock);
    }

    /// <summary>
    /// The path carries no block id and ends at the collection, so anything identifying the block
    /// can only be in the serialised body.
    /// </summary>
    public async Task<ApiClientResponse<TimeBlock>> UpdateAsync(TimeBlock timeBlock)
    {
        return await PutAsync<TimeBlock, TimeBlock>($"/api/stores/{timeBlock.StoreId}/time/blocks", timeBlock);
    }

    /// <summary>
    /// The parameter order here is (id, storeId), the reverse of GetAsync(storeId, id). Both are
    /// Guid, so swapped arguments still compile and build the wrong path.
    /// </summary>
    public async Task<ApiClientResponse> DeleteAsync(Guid id, Guid storeId)
    {
        return await DeleteAsync($"/api/stores/{storeId}/time/blocks/{id}");
    }
}
