/*
 * A debug component base that shows the organisation, store and profile settings held inside the
 * client settings manager. It reads the manager's three private dictionaries by field name, each
 * keyed by a Guid. It loads the environment of each organisation found there, so ids can be shown
 * as names. After the first render it subscribes to the manager's change event, and each change
 * reruns the load and re-renders. Filter delegates let each settings table match a search text
 * against a setting's key, id and value fields.
 */
using DalleRio.Identity.Domain.Models.Stores;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Identity.Registry;
using DalleRio.Web.Components.Settings;
using DalleRio.Web.Domain.Models.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace DalleRio.Web.Components.DebugComponents;

public class SettingsDebugBase : MudComponentBase
{
    #region DI

    [Inject]
    public IClientSettingsManager ClientSettingsManager { get; set; }

    [Inject]
    protected IOrganisationEnvironmentRegistry OrganisationEnvironmentRegistry { get; set; }

    #endregion DI

    #region Properties

    private readonly List<OrganisationEnvironment> _organisationEnvironments = new();

    public Dictionary<Guid, List<OrganisationSetting>> OrganisationSettings { get; private set; }

    public Dictionary<Guid, List<StoreSetting>> StoreSettings { get; private set; }

    public Dictionary<Guid, List<ProfileSetting>> ProfileSettings { get; private set; }

    #endregion Properties

    #region Data

    internal string _organisationSearchString { get; set; }

    internal string _storeSearchString { get; set; }

    internal string _profileSearchString { get; set; }

    #endregion Data

    #region Events

    protected override async Task OnInitializedAsync()
    {
        // GetPrivateField looks the dictionaries up by field name, so these strings must match the
        // field names inside the settings manager.
        OrganisationSettings =
            ClientSettingsManager.GetPrivateField<Dictionary<Guid, List<OrganisationSetting>>>("_organisationSettings");
        StoreSettings =
            ClientSettingsManager.GetPrivateField<Dictionary<Guid, List<StoreSetting>>>("_storeSettings");
        ProfileSettings =
            ClientSettingsManager.GetPrivateField<Dictionary<Guid, List<ProfileSetting>>>("_profileSettings");

        // Each organisation id is fetched once. The Any check keeps the list free of duplicates
        // when this runs again after a settings change.
        foreach (var organisation in OrganisationSettings)
        {
            if (!_organisationEnvironments.Any(i => i.Organisation.Id == organisation.Key))
            {
                _organisationEnvironments.Add(
                    await OrganisationEnvironmentRegistry.GetOrganisationEnvironmentAsync(organisation.Key));
            }
        }
    }

    protected override void OnAfterRender(bool firstRender)
    {
        try
        {
            if (firstRender)
            {
                // The handler is added only on the first render, so later renders do not subscribe
                // it again.
                ClientSettingsManager.OnSettingsChanged += OnOnSettingsChanged;
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    /// <summary>
    /// Rerunning OnInitializedAsync rereads the three dictionaries and fetches environments for any
    /// organisation ids not yet loaded, then re-renders.
    /// </summary>
    private async void OnOnSettingsChanged()
    {
        await OnInitializedAsync();
        await StateHasChangedAsync();
    }

    #endregion Events

    #region Helpers

    protected string GetOrganisationName(Guid organisationId)
    {
        var organisationEnvironment = _organisationEnvironments?.FirstOrDefault(i => i.Organisation.Id == organisationId);
        // Falls back to the localized "Unknown" text followed by the id in parentheses when no
        // environment with that id is loaded.
        return organisationEnvironment?.Organisation?.Name ?? $"{L["DalleRio.Web.Components.DebugComponents.Unknown"]} ({organisationId})";
    }
    protected string GetStoreName(Guid storeId)
    {
        // Stores are searched across the environments of all loaded organisations.
        var organisationEnvironment =
            _organisationEnvironments?.SelectMany(i => i.Stores).FirstOrDefault(i => i.Id == storeId);
        return organisationEnvironment?.Name ?? $"{L["DalleRio.Web.Components.DebugComponents.Unknown"]} ({storeId})";
    }
    protected string GetProfileName(Guid profileId)
    {
        return profileId.ToString();
    }

    /// <summary>
    /// Each read returns a lambda that reads the search string when it is called, so new text
    /// applies the next time the table filters.
    /// </summary>
    protected Func<OrganisationSetting, bool> FilterOrganisationSettings =>
        setting => FilterSetting(setting, _organisationSearchString);

    protected Func<StoreSetting, bool> FilterStoreSettings =>
        setting => FilterSetting(setting, _storeSearchString);

    protected Func<ProfileSetting, bool> FilterProfileSettings =>
        setting => FilterSetting(setting, _profileSearchString);

    /// <summary>
    /// Empty or whitespace search text matches every setting. Otherwise the text is matched
    /// case-insensitively as a substring of the key, the id and each value that is set. Unset
    /// values are skipped through ?. and == true. For example, "tru" matches a setting whose Bool
    /// is true, because its ToString gives "True".
    /// </summary>
    private bool FilterSetting(SettingBase setting, string searchString)
    {
        if (string.IsNullOrWhiteSpace(searchString))
            return true;

        if (setting.Key.Contains(searchString, StringComparison.OrdinalIgnoreCase))
            return true;

        if (setting.Id.ToString().Contains(searchString, StringComparison.OrdinalIgnoreCase))
            return true;

        if (setting.Int?.ToString().Contains(searchString, StringComparison.OrdinalIgnoreCase) == true)
            return true;

        if (setting.Guid?.ToString().Contains(searchString, StringComparison.OrdinalIgnoreCase) == true)
            return true;

        if (setting.Decimal?.ToString().Contains(searchString, StringComparison.OrdinalIgnoreCase) == true)
            return true;

        if (setting.Bool?.ToString().Contains(searchString, StringComparison.OrdinalIgnoreCase) == true)
            return true;

        if (setting.DateTime?.ToString().Contains(searchString, StringComparison.OrdinalIgnoreCase) == true)
            return true;

        return false;
    }

    #endregion Helpers
}
