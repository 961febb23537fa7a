/*
 * Wraps one address-finder GET request for a store, returning the server's response through the
 * shared ApiClient plumbing. The search term is escaped before it goes into the query string.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.AddressFinder.Response;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.AddressFinder
{
    public class AddressFinderApiClient : ApiClient, IAddressFinderApiClient
    {
        public AddressFinderApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse<AddressFinderServiceResponse>> GetAddressesAsync(string searchTerm,
            Guid storeId)
        {
            // Uri.EscapeDataString throws on null, so a null search term is sent as an empty
            // value. A term like "5 Main St & Co" is escaped so its ampersand cannot start a new
            // query parameter.
            return await GetAsync<AddressFinderServiceResponse>($"/api/address-finders?storeId={storeId}&searchTerm={Uri.EscapeDataString(searchTerm ?? string.Empty)}");
        }

    }
}
