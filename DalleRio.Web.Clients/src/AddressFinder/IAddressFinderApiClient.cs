/*
 * Contract for looking up addresses matching a search term within one store.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.AddressFinder.Response;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.AddressFinder
{
    public interface IAddressFinderApiClient
    {
        /// <summary>
        /// Callers receive the wrapped response rather than a bare result.
        /// </summary>
        Task<ApiClientResponse<AddressFinderServiceResponse>> GetAddressesAsync(string searchTerm,
            Guid storeId);
    }
}
