/*
 * Groups the settings clients for organisation, profile, store and store product line under one
 * entry point.
 */
using DalleRio.Web.Clients.Settings;

namespace DalleRio.Web.Clients
{
    public interface ISettingsApiClient
    {
        IOrganisationSettingsApiClient Organisation { get; }

        IProfileSettingsApiClient Profile { get; }

        IStoreSettingsApiClient Store { get; }

        IStoreProductLineSettingsApiClient ProductLine { get; }
    }
}
