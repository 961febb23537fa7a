using DalleRio.Web.Domain.Settings;

namespace DalleRio.Web.Components.Settings;

/// <summary>
/// The settings cache of the client: the scopes it reads and writes, and their saving.
/// </summary>
public interface IClientSettingsManager : ISettingsManager
{
    Guid ProfileId { get; }
    Guid StoreId { get; }
    Guid ProductLineId { get; }
    Guid OrganisationId { get; }

    event Action? OnSettingsChanged;

    Task SetScopesAsync(Guid? organisationId, Guid? storeId, Guid? profileId, Guid? productLineId);
    Task SetOrganisationScopeAsync(Guid organisationId);
    Task SetProfileScopeAsync(Guid profileId);
    Task SetProductLineScopeAsync(Guid productLineId);
    Task SetStoreScopeAsync(Guid storeId);
    Task SaveAsync();
    Task UndoChangedSettings();
}
