using DalleRio.Application.Clients;
using DalleRio.Application.Persistence.Common;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Geocodes
{
    /// <summary>
    /// The client used to communicate with the <seealso cref="Domain.Models.Resources.Store"/> API endpoints for <seealso cref="Location"/> resources
    /// </summary>
    public interface IGeocodeApiClient
    {
        /// <summary>
        /// Resolves a location for the given store from a post code and street number.
        /// </summary>
        Task<ApiClientResponse<Location>> GetLocationAsync(Guid storeId, string postCode, string streetNo);
    }
}
