using DalleRio.Web.Domain.Options;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Domain.Settings;

/// <summary>
/// Each settings object reads through its own SettingsManager. Scopes may be set all at once with
/// nulls for unused levels, or one level at a time.
/// </summary>
public interface ISettingsBase
{
    /// <summary>
    /// The SettingsManager of the corresponding implementation of this settings
    /// </summary>
    ISettingsManager SettingsManager { get; }

    /// <summary>
    /// Set scopes at the same time
    /// </summary>
    Task SetScopesAsync(Guid? organisationId, Guid? storeId, Guid? profileId, Guid? productLineId);

    /// <summary>
    /// The parameter is named storeId but sets the organisation scope.
    /// </summary>
    Task SetOrganisationScopeAsync(Guid storeId);

    Task SetStoreScopeAsync(Guid storeId);

    Task SetProfileScopeAsync(Guid profileId);

    Task SetProductLineScopeAsync(Guid productLineId);
}
