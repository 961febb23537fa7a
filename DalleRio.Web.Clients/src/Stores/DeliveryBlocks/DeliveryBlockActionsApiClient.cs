using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views;
namespace DalleRio.Web.Clients.Stores.DeliveryBlocks;

/// <summary>
/// Delivery fee lookup by zip code and street coordinates.
/// </summary>
public class DeliveryBlockActionsApiClient : ApiClient, IDeliveryBlockActionsApiClient
{
    public DeliveryBlockActionsApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    /// <summary>
    /// Latitude and longitude are decimals formatted with the invariant culture. All three values go
    /// into the query unencoded.
    /// </summary>
    public async Task<ApiClientResponse<DeliveryFeeModel>> GetDeliveryFee(System.Guid storeId, string zipCode, decimal streetLatitude, decimal streetLongitude)
    {
        return await GetAsync<DeliveryFeeModel>($"/api/stores/{storeId}/delivery-blocks/actions/get-delivery-fee?zipCode={zipCode}&streetLatitude={streetLatitude.ToString(CultureInfo.InvariantCulture)}&streetLongitude={streetLongitude.ToString(CultureInfo.InvariantCulture)}");
    }
}
