/*
 * Fetches a Location for a store with a single GET, where the store Guid goes in the path and the
 * post code and street number go in the query string as postCode and streetNo.
 */
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Application.Persistence.Common;

namespace DalleRio.Web.Clients.Geocodes
{
    public class GeocodeApiClient
        : ApiClient, IGeocodeApiClient
    {
        public GeocodeApiClient(HttpClient httpClient) : base(httpClient)
        {

        }

        public async Task<ApiClientResponse<Location>> GetLocationAsync(Guid storeId, string postCode, string streetNo)
        {
            return await GetAsync<Location>($"/api/stores/{storeId}/geocode?postCode={postCode}&streetNo={streetNo}");
        }
    }
}
