/*
 * Each getter and setter names the level it acts on (organisation, store, profile or product
 * line), and the scope methods choose which entity each level means.
 */
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Domain.Settings;

/// <summary>
/// Reads and writes the settings of the organisation, store, profile and product line in scope,
/// by key; SaveAsync stores the changes.
/// </summary>
public interface ISettingsManager
{
    /// <summary>
    /// Sets all four scopes in one call; each id may be null.
    /// </summary>
    Task SetScopesAsync(Guid? organisationId, Guid? storeId, Guid? profileId, Guid? productLineId);

    Task SetOrganisationScopeAsync(Guid organisationId);

    Task SetStoreScopeAsync(Guid storeId);

    Task SetProfileScopeAsync(Guid profileId);

    Task SetProductLineScopeAsync(Guid productLineId);

    Task SaveAsync();

    T? GetOrganisationSetting<T>(string key, T? defaultValue = default);

    T? GetStoreSetting<T>(string key, T? defaultValue = default);

    T? GetProfileSetting<T>(string key, T? defaultValue = default);

    T? GetStoreProductLineSetting<T>(string key, T? defaultValue = default);

    void SetOrganisationSetting<T>(string key, T value);

    /// <summary>
    /// The factory gets the current value, possibly null, and returns the new one; for example, x
    /// =&gt; (x ?? 0) + 1 counts up from nothing.
    /// </summary>
    void SetOrganisationSetting<T>(string key, Func<T?, T> valueFactory);

    void SetStoreSetting<T>(string key, T value);

    void SetStoreSetting<T>(string key, Func<T?, T> valueFactory);

    void SetProfileSetting<T>(string key, T value);

    void SetProfileSetting<T>(string key, Func<T?, T> valueFactory);

    void SetProductLineSetting<T>(string key, T value);

    void SetProductLineSetting<T>(string key, Func<T?, T> valueFactory);
}
