/*
 * Holds organisation-level language, culture and employer cost settings. It turns the stored
 * culture name into a CultureInfo, which is cached until the name changes.
 */
using System.Globalization;
using DalleRio.Application;
using DalleRio.Application.Localization;

namespace DalleRio.Web.Domain.Settings.Organisation
{
    [Binding(typeof(IOrganisationSettings))]
    public class OrganisationSettings : SettingsBase, IOrganisationSettings
    {
        public override string Prefix => "organisation";

        public OrganisationSettings(ISettingsManager settingsManager) : base(settingsManager) { }

        public string DefaultSystemLanguage
        {
            get => GetOrganisationSetting(SupportedLanguages.nl.ToString());
            set => SetOrganisationSetting(value);
        }
        
        public string SelectedHubSpotContactEmail
        {
            get => GetOrganisationSetting(SupportedLanguages.nl.ToString());
            set => SetOrganisationSetting(value);
        }
        
        public string SelectedCultureInfo
        {
            // The default follows the current thread's culture at the moment of the read.
            get => GetOrganisationSetting(CultureInfo.CurrentCulture.ToString());
            set => SetOrganisationSetting(value);
        }

        public int AveragePercentageOfAddedEmployerCost
        {
            get => GetOrganisationSetting(0);
            set => SetOrganisationSetting(value);
        }

        public bool ApplyEmployerCost
        {
            get => GetOrganisationSetting(false);
            set => SetOrganisationSetting(value);
        }

        /// <summary>
        /// These two fields form one cache pair: the name last resolved, and the CultureInfo built
        /// from it.
        /// </summary>
        private string? _cachedCultureInfoName = null;
        private CultureInfo? _cachedCultureInfo = null;

        public CultureInfo CurrentCultureInfo
        {
            get
            {
                // Each access reads SelectedCultureInfo anew: "de-DE" read twice returns the
                // stored instance, and after a change to "fr-FR" the next read rebuilds it.
                if (_cachedCultureInfoName == SelectedCultureInfo)
                    return _cachedCultureInfo;
                
                _cachedCultureInfoName = SelectedCultureInfo;
                // CultureInfo.GetCultureInfo throws CultureNotFoundException for an unknown name,
                // and otherwise returns a read-only culture.
                _cachedCultureInfo = CultureInfo.GetCultureInfo(SelectedCultureInfo.NullOrEmptyAs("nl-NL"));
                return _cachedCultureInfo;
            }
        }
    }
}
