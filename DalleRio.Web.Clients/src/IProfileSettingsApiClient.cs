/*
 * Contract for reading and replacing the settings of one profile, identified by its id.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Application.Clients;
using System.Collections.Generic;

namespace DalleRio.Web.Clients
{
    public interface IProfileSettingsApiClient
    {
        Task<ApiClientResponse<IEnumerable<ProfileSetting>>> GetAsync(Guid profileId);

        /// <summary>
        /// Takes the profile id plus the settings to store and returns the resulting collection.
        /// </summary>
        Task<ApiClientResponse<IEnumerable<ProfileSetting>>> PutAsync(Guid profileId,
            IEnumerable<ProfileSetting> profileSettings);
    }
}
