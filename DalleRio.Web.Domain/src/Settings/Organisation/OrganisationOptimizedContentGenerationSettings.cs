/*
 * Holds the organisation's defaults for generated content: free-text inputs such as restaurant
 * information, website and sender, a list of target audiences, and enum choices for content type,
 * length, language, style and tone. Each property reads and writes its own organisation-level
 * setting independently, with no checks between them.
 */
using DalleRio.Application;
using DalleRio.Application.Localization;
using DalleRio.Web.Domain.Enums.OptimizedContentGeneration;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings.Organisation
{
    [Binding(typeof(IOrganisationOptimizedContentGenerationSettings))]
    public class OrganisationOptimizedContentGenerationSettings : SettingsBase, IOrganisationOptimizedContentGenerationSettings
    {
        public override string Prefix => "content-generation";

        public OrganisationOptimizedContentGenerationSettings(ISettingsManager settingsManager) : base(settingsManager) { }

        /// <summary>
        /// Empty string, not null, is the default for every string property in this class.
        /// </summary>
        public string RestaurantInformation
        {
            get => GetOrganisationSetting(string.Empty);
            set => SetOrganisationSetting(value);
        }

        public List<CommunicationTargetAudience> CommunicationTargetAudiences
        {
            // A new empty list is built on every read as the default, so no default instance is
            // reused.
            get => GetOrganisationSetting(new List<CommunicationTargetAudience>());
            set => SetOrganisationSetting(value);
        }
        
        public string WebSiteUrl
        {
            get => GetOrganisationSetting(string.Empty);
            set => SetOrganisationSetting(value);
        }
        
        public string SenderInfo
        {
            get => GetOrganisationSetting(string.Empty);
            set => SetOrganisationSetting(value);
        }

        /// <summary>
        /// The enum argument fixes the generic type; the defaults from here down are Newsletter,
        /// Short, nl, Formal and Friendly.
        /// </summary>
        public ContentType ContentType
        {
            get => GetOrganisationSetting(ContentType.Newsletter);
            set => SetOrganisationSetting(value);
        }
        
        public string KeywordorTheme
        {
            get => GetOrganisationSetting(string.Empty);
            set => SetOrganisationSetting(value);
        }
        
        public ContentLength ContentLength
        {
            get => GetOrganisationSetting(ContentLength.Short);
            set => SetOrganisationSetting(value);
        }
        
        public SupportedLanguages Language
        {
            get => GetOrganisationSetting(SupportedLanguages.nl);
            set => SetOrganisationSetting(value);
        }
       
        public Styles Style
        {
            get => GetOrganisationSetting(Styles.Formal);
            set => SetOrganisationSetting(value);
        }
       
        public Tones Tone
        {
            get => GetOrganisationSetting(Tones.Friendly);
            set => SetOrganisationSetting(value);
        }
        
        /// <summary>
        /// Nothing here ties CustomTone to a particular Tone value, so it is stored whatever Tone
        /// holds.
        /// </summary>
        public string CustomTone
        {
            get => GetOrganisationSetting(string.Empty);
            set => SetOrganisationSetting(value);
        }
    }
}
