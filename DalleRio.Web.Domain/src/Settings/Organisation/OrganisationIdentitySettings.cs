/*
 * Holds two organisation-level identity values: whether automatic log-out is forced, and the
 * AutoLogOutAfter amount. They default to false and 30.
 */
using DalleRio.Application;

namespace DalleRio.Web.Domain.Settings.Organisation
{
    [Binding(typeof(IOrganisationIdentitySettings))]
    public class OrganisationIdentitySettings : SettingsBase, IOrganisationIdentitySettings
    {
        public override string Prefix => "identity";

        public OrganisationIdentitySettings(ISettingsManager settingsManager) : base(settingsManager) { }

        public bool ForceAutoLogOutAfter
        {
            get => GetOrganisationSetting(false);
            set => SetOrganisationSetting(value);
        }

        public int AutoLogOutAfter
        {
            // No range check is applied, so 0 or a negative number is stored as given.
            get => GetOrganisationSetting(30);
            set => SetOrganisationSetting(value);
        }
    }
}
