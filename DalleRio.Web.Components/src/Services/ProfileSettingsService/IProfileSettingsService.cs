/*
 * Loads and saves a store's profile settings by organisation and store id. The load may yield
 * null, so callers must handle null as well as an empty list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DalleRio.Web.Components.Services.ProfileSettingsService.Models;

namespace DalleRio.Web.Components.Services.ProfileSettingsService
{
    public interface IProfileSettingsService
    {
        Task<IEnumerable<ProfileSettings>?> GetProfileSettings(Guid organisationId, Guid storeId);

        Task SaveProfileSettings(Guid organisationId, Guid storeId, IEnumerable<ProfileSettings> profileSettings);
    }
}
