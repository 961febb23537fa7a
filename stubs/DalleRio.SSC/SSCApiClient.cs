// Stands in for the DalleRio.SSC client package: the web shop's store status and its open, closed,
// delivery and take-out switches, read and set at the shop service at the HttpClient's base address.
using System.Net;
using System.Net.Http.Json;
using DalleRio.SSC.Domain.Models.Stores;

namespace DalleRio.SSC.Clients;

public class SSCApiResponse<T>
{
    public bool Success { get; set; }

    public HttpStatusCode StatusCode { get; set; }

    public T Content { get; set; }
}

public interface ISSCApiClient
{
    ISSCStoresApiClient Stores { get; }
}

public interface ISSCStoresApiClient
{
    ISSCStoreSettingsApiClient Settings { get; }

    Task<SSCApiResponse<StoreStatus>> GetStatusAsync(Guid storeId);
}

public interface ISSCStoreSettingsApiClient
{
    Task<SSCApiResponse<bool>> SetStoreOpenAsync(Guid storeId);
    Task<SSCApiResponse<bool>> SetStoreClosedAsync(Guid storeId, string reason);
    Task<SSCApiResponse<bool>> SetStoreTempClosedAsync(Guid storeId);
    Task<SSCApiResponse<bool>> ActivateDeliveryAsync(Guid storeId);
    Task<SSCApiResponse<bool>> DeactivateDeliveryAsync(Guid storeId);
    Task<SSCApiResponse<bool>> ActivateTakeOutAsync(Guid storeId);
    Task<SSCApiResponse<bool>> DeactivateTakeOutAsync(Guid storeId);
}

public class SSCApiClient(HttpClient httpClient) : ISSCApiClient, ISSCStoresApiClient, ISSCStoreSettingsApiClient
{
    public ISSCStoresApiClient Stores => this;

    public ISSCStoreSettingsApiClient Settings => this;

    public async Task<SSCApiResponse<StoreStatus>> GetStatusAsync(Guid storeId)
    {
        try
        {
            using var response = await httpClient.GetAsync($"api/ssc/stores/{storeId}/status");
            return new SSCApiResponse<StoreStatus>
            {
                Success = response.IsSuccessStatusCode,
                StatusCode = response.StatusCode,
                Content = response.IsSuccessStatusCode ? await response.Content.ReadFromJsonAsync<StoreStatus>() : null
            };
        }
        catch (HttpRequestException)
        {
            return new SSCApiResponse<StoreStatus> { StatusCode = HttpStatusCode.ServiceUnavailable };
        }
    }

    public Task<SSCApiResponse<bool>> SetStoreOpenAsync(Guid storeId) => PutAsync(storeId, "open", null);
    public Task<SSCApiResponse<bool>> SetStoreClosedAsync(Guid storeId, string reason) => PutAsync(storeId, "closed", reason);
    public Task<SSCApiResponse<bool>> SetStoreTempClosedAsync(Guid storeId) => PutAsync(storeId, "tempclosed", null);
    public Task<SSCApiResponse<bool>> ActivateDeliveryAsync(Guid storeId) => PutAsync(storeId, "delivery/activate", null);
    public Task<SSCApiResponse<bool>> DeactivateDeliveryAsync(Guid storeId) => PutAsync(storeId, "delivery/deactivate", null);
    public Task<SSCApiResponse<bool>> ActivateTakeOutAsync(Guid storeId) => PutAsync(storeId, "takeout/activate", null);
    public Task<SSCApiResponse<bool>> DeactivateTakeOutAsync(Guid storeId) => PutAsync(storeId, "takeout/deactivate", null);

    private async Task<SSCApiResponse<bool>> PutAsync(Guid storeId, string action, string reason)
    {
        try
        {
            using var response = await httpClient.PutAsJsonAsync($"api/ssc/stores/{storeId}/settings/{action}", new { reason });
            return new SSCApiResponse<bool> { Success = response.IsSuccessStatusCode, StatusCode = response.StatusCode, Content = response.IsSuccessStatusCode };
        }
        catch (HttpRequestException)
        {
            return new SSCApiResponse<bool> { StatusCode = HttpStatusCode.ServiceUnavailable };
        }
    }
}
