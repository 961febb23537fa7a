/*
 * Contract for reading all organisation settings and writing a set back, returning the resulting
 * settings.
 */
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Application.Clients;
using System.Collections.Generic;

namespace DalleRio.Web.Clients
{
    public interface IOrganisationSettingsApiClient
    {
        Task<ApiClientResponse<IEnumerable<OrganisationSetting>>> GetAsync();

        /// <summary>
        /// The put returns the settings collection rather than an empty result.
        /// </summary>
        Task<ApiClientResponse<IEnumerable<OrganisationSetting>>> PutAsync(
            IEnumerable<OrganisationSetting> organisationSettings);
    }
}
