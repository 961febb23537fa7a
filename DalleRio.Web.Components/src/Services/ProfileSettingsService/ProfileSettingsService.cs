/*
 * Loads a store's profiles into ProfileSettings rows and writes edited rows back. Loading pairs
 * each profile from the web API with the customer printer id read from the shared settings
 * collection. That read happens after switching the client settings scope to the profile. Saving
 * walks the rows by State: Modified rows get a name update and a printer save, Added rows are
 * created, and Deleted rows are deleted. The profile scope is shared state, so each switch must
 * precede any read or write of PrinterSettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Web.Components.Services.ProfileSettingsService.Models;
using DalleRio.Web.Components.Settings;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Settings.Profile;
using DalleRio.Web.Clients;

namespace DalleRio.Web.Components.Services.ProfileSettingsService
{
    [Binding(typeof(IProfileSettingsService))]
    public class ProfileSettingsService(
        IWebApiClientProvider webApiClientProvider,
        IClientSettingsManager clientSettingsManager,
        IProfileSettingsCollection profileSettingsCollection) : IProfileSettingsService
    {
        public async Task<IEnumerable<ProfileSettings>?> GetProfileSettings(Guid organisationId, Guid storeId)
        {
            var client = await webApiClientProvider.GetWebApiClientAsync(organisationId);
            
            var response = await client.Stores.Profiles.GetAsync(storeId);

            if (!response.Success)
            {
                // A failed request returns null, distinct from an empty list for a store with no
                // profiles.
                return null;
            }

            var profiles = new List<ProfileSettings>();

            foreach (var profile in response.Content)
            {
                // The scope switch must come before PrinterSettings is read below. Otherwise each
                // row would get the printer of whichever scope was set last.
                await clientSettingsManager.SetProfileScopeAsync(profile.Id);

                // These initializer assignments are the first ones on the new row, so they do not
                // mark it Modified.
                profiles.Add(new ProfileSettings
                {
                    StoreId = profile.StoreId,
                    ProfileId = profile.Id,
                    ProfileName = profile.Name,
                    SelectedCustomerPrinterId = profileSettingsCollection.PrinterSettings.SelectedCustomerPrinterId,
                    IsDefault = profile.IsDefault
                });
            }

            return profiles;
        }

        /// <summary>
        /// Entries are handled in order and NotModified ones are skipped. If any request fails, the
        /// method throws, and entries already sent stay applied on the server.
        /// </summary>
        public async Task SaveProfileSettings(Guid organisationId, Guid storeId, IEnumerable<ProfileSettings> profileSettings)
        {
            var client = await webApiClientProvider.GetWebApiClientAsync(organisationId);

            foreach (var profileSetting in profileSettings.Where(x => x.State != ProfileSettingState.NotModified))
            {
                if (profileSetting.State == ProfileSettingState.Modified)
                {
                    // The stored profile is fetched first so that the update sends its existing
                    // fields with only Name replaced. A failed fetch, or one with null content,
                    // throws with the response's Error.
                    var getProfileResponse = await client.Stores.Profiles.GetAsync(storeId, profileSetting.ProfileId);

                    if (!getProfileResponse.Success || getProfileResponse.Content == null)
                    {
                        throw new Exception(getProfileResponse.Error);
                    }

                    var profile = getProfileResponse.Content;

                    profile.Name = profileSetting.ProfileName;

                    var updateProfileResponse = await client.Stores.Profiles.UpdateAsync(storeId, profile);

                    if (!updateProfileResponse.Success)
                    {
                        throw new Exception(updateProfileResponse.Error);
                    }

                    // The order is scope, then printer value, then save, so the value is written
                    // under this profile's scope.
                    await clientSettingsManager.SetProfileScopeAsync(profileSetting.ProfileId);

                    profileSettingsCollection.PrinterSettings.SelectedCustomerPrinterId = profileSetting.SelectedCustomerPrinterId;

                    await clientSettingsManager.SaveAsync();
                    
                    continue;
                }
                if (profileSetting.State == ProfileSettingState.Added)
                {
                    // New profiles are always created as non-default, whatever the row's IsDefault
                    // says.
                    var profile = new Domain.Models.Resources.Profile
                    {
                        StoreId = storeId,
                        Name = profileSetting.ProfileName,
                        IsDefault = false
                    };

                    var createProfileResponse = await client.Stores.Profiles.CreateAsync(storeId, profile);

                    if (!createProfileResponse.Success)
                    {
                        throw new Exception(createProfileResponse.Error);
                    }

                    // The created profile from the response supplies the server's id for the
                    // scope. The row's ProfileId is not used here.
                    profile = createProfileResponse.Content;

                    await clientSettingsManager.SetProfileScopeAsync(profile.Id);

                    profileSettingsCollection.PrinterSettings.SelectedCustomerPrinterId = profileSetting.SelectedCustomerPrinterId;

                    await clientSettingsManager.SaveAsync();

                    continue;
                }
                if (profileSetting.State == ProfileSettingState.Deleted)
                {
                    // Deleted rows are only deleted on the server; no settings are written for
                    // them.
                    var deleteProfileResponse = await client.Stores.Profiles.DeleteAsync(storeId, profileSetting.ProfileId);

                    if (!deleteProfileResponse.Success)
                    {
                        throw new Exception(deleteProfileResponse.Error);
                    }
                }
            }
            
            // Each printer choice was saved under its own profile scope in the loop, since a save
            // sends only the current scope's settings.
            await clientSettingsManager.SaveAsync();
        }
    }
}
