
/*
 * Stores a single organisation-level ApiKey string through SettingsBase, with an empty string
 * rather than null as the getter's default.
 */
namespace DalleRio.Web.Domain.Settings.Organisation
{
    [Binding(typeof(IOrganisationMailChimpSettings))]
    public class OrganisationMailChimpSettings : SettingsBase, IOrganisationMailChimpSettings
    {
        public OrganisationMailChimpSettings(ISettingsManager settingsManager) : base(settingsManager)
        {
        }

        public override string Prefix => "mail_chimp";

        public string ApiKey
        {
            get => GetOrganisationSetting(string.Empty);
            set => SetOrganisationSetting(value);
        }
    }
}
