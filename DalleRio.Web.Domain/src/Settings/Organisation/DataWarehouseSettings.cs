/*
 * Keeps an organisation's data warehouse integration status, database username and database
 * password as three independent organisation-level settings. No check ties the status to the
 * credentials, so either can be set first.
 */
using DalleRio.Application;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings.Organisation
{
    [Binding(typeof(IDataWarehouseSettings))]
    public class DataWarehouseSettings : SettingsBase, IDataWarehouseSettings
    {
        public override string Prefix => "data_warehouse";

        public DataWarehouseSettings(ISettingsManager settingsManager) : base(settingsManager)
        {
        }

        public DataWarehouseIntegrationStatus IntegrationStatus
        {
            // Disabled is the default status, and the two string getters below default to empty
            // strings rather than null.
            get => GetOrganisationSetting(DataWarehouseIntegrationStatus.Disabled);
            set => SetOrganisationSetting(value);
        }

        public string DatabaseUsername
        {
            get => GetOrganisationSetting(string.Empty);
            set => SetOrganisationSetting(value);
        }

        public string DatabasePassword
        {
            get => GetOrganisationSetting(string.Empty);
            set => SetOrganisationSetting(value);
        }
    }
}
