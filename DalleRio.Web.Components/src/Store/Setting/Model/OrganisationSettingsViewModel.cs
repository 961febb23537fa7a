/*
 * Turns an IOrganisationSettingsCollection into one view model. The constructor reads each
 * settings group from the collection and builds a new instance of the matching class, copying the
 * named properties one at a time. The six classes declared after the view model are plain property
 * bags with no logic. Only properties named in the initializers are carried over, so a property
 * added to a group class keeps its default until the constructor also copies it.
 */
using System.Collections.Generic;
using DalleRio.Application.Localization;
using DalleRio.SSC;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.OptimizedContentGeneration;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Settings.Organisation;

namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class OrganisationSettingsViewModel
    {
        /// <summary>
        /// The constructor sets each property to a new object, but the public setters let callers
        /// replace a whole group later, so none is guaranteed to stay non-null.
        /// </summary>
        public OrganisationSettings OrganisationSettings { get; set; }
        public OrganisationIdentitySettings OrganisationIdentitySettings { get; set; }
        public OrganisationPerformanceKPISettings OrganisationPerformanceKPISettings { get; set; }
        public DataWarehouseSettings DataWarehouseSettings { get; set; }
        public OrganisationMailChimpSettings OrganisationMailChimpSettings { get; set; }
        public OrganisationOptimizedContentGenerationSettings OrganisationOptimizedContentGenerationSettings { get; set; }
        public BrandingCommunicationTemplateSettings BrandingCommunicationTemplateSettings { get; set; }



        /// <summary>
        /// The argument and each group on it are dereferenced without checks, so a null collection,
        /// or a null group such as its DataWarehouseSettings, throws NullReferenceException before
        /// construction finishes. Numbers, bools, enums and strings are copied as values. The two
        /// List properties copy only the reference, so the view model and the collection share the
        /// same list instances.
        /// </summary>
        public OrganisationSettingsViewModel(IOrganisationSettingsCollection organisationSettingsCollection)
        {
            // SelectedCultureInfo is a string here, not a CultureInfo, so nothing is parsed or
            // validated at this step.
            this.OrganisationSettings = new OrganisationSettings
            {
                DefaultSystemLanguage = organisationSettingsCollection.OrganisationSettings.DefaultSystemLanguage,
                SelectedCultureInfo = organisationSettingsCollection.OrganisationSettings.SelectedCultureInfo,
                SelectedHubSpotContactEmail = organisationSettingsCollection.OrganisationSettings.SelectedHubSpotContactEmail,
                AveragePercentageOfAddedEmployerCost = organisationSettingsCollection.OrganisationSettings.AveragePercentageOfAddedEmployerCost,
                ApplyEmployerCost = organisationSettingsCollection.OrganisationSettings.ApplyEmployerCost,
            };

            // Only the two auto-logout values are copied into the identity group. Any other
            // property that type may have keeps its default.
            this.OrganisationIdentitySettings = new OrganisationIdentitySettings
            {
                AutoLogOutAfter = organisationSettingsCollection.OrganisationIdentitySettings.AutoLogOutAfter,
                ForceAutoLogOutAfter = organisationSettingsCollection.OrganisationIdentitySettings.ForceAutoLogOutAfter
            };

            // All eight KPI values are copied unchanged with no range checks, so a zero or
            // negative TimeLineBlockSizeInMinutes or MinutesLateStillConsideredOnTime passes
            // straight through.
            this.OrganisationPerformanceKPISettings = new OrganisationPerformanceKPISettings
            {
                AcceptableLaborPercentage = organisationSettingsCollection.OrganisationPerformanceKPISettings.AcceptableLaborPercentage,
                AcceptableInstoreTime = organisationSettingsCollection.OrganisationPerformanceKPISettings.AcceptableInstoreTime,
                AcceptableCurrentTakeawayTime = organisationSettingsCollection.OrganisationPerformanceKPISettings.AcceptableCurrentTakeawayTime,
                AcceptableCurrentDeliveryTime = organisationSettingsCollection.OrganisationPerformanceKPISettings.AcceptableCurrentDeliveryTime,
                EnableTimeline = organisationSettingsCollection.OrganisationPerformanceKPISettings.EnableTimeline,
                TimeLineBlockSizeInMinutes = organisationSettingsCollection.OrganisationPerformanceKPISettings.TimeLineBlockSizeInMinutes,
                CalculateLaborIncludingTax = organisationSettingsCollection.OrganisationPerformanceKPISettings.CalculateLaborIncludingTax,
                MinutesLateStillConsideredOnTime = organisationSettingsCollection.OrganisationPerformanceKPISettings.MinutesLateStillConsideredOnTime
            };

            // The integration status and the username and password strings are copied as they are,
            // with no transformation.
            this.DataWarehouseSettings = new DataWarehouseSettings
            {
                IntegrationStatus = organisationSettingsCollection.DataWarehouseSettings.IntegrationStatus,
                DatabaseUsername = organisationSettingsCollection.DataWarehouseSettings.DatabaseUsername,
                DatabasePassword = organisationSettingsCollection.DataWarehouseSettings.DatabasePassword
            };

            // The API key is the only member of this group, so this copies the whole group.
            this.OrganisationMailChimpSettings = new OrganisationMailChimpSettings
            {
                ApiKey = organisationSettingsCollection.OrganisationMailChimpSettings.ApiKey
            };

            // CommunicationTargetAudiences is assigned by reference. Adding to or removing from
            // the list through this view model also changes the collection's list, and a null list
            // stays null.
            this.OrganisationOptimizedContentGenerationSettings = new OrganisationOptimizedContentGenerationSettings
            {
                RestaurantInformation = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.RestaurantInformation,
                CommunicationTargetAudiences = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.CommunicationTargetAudiences,
                WebSiteUrl = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.WebSiteUrl,
                SenderInfo = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.SenderInfo,
                ContentType = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.ContentType,
                KeywordorTheme = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.KeywordorTheme,
                ContentLength = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.ContentLength,
                Language = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.Language,
                Style = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.Style,
                Tone = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.Tone,
                CustomTone = organisationSettingsCollection.OrganisationOptimizedContentGenerationSettings.CustomTone,
            };

            // Data is also a shared list reference rather than a new list.
            this.BrandingCommunicationTemplateSettings = new BrandingCommunicationTemplateSettings
            {
                Data = organisationSettingsCollection.BrandingCommunicationTemplateSettings.Data,
            };
        }
    }

    /// <summary>
    /// AveragePercentageOfAddedEmployerCost is an int, so it holds only whole numbers.
    /// ApplyEmployerCost is a separate flag stored next to it.
    /// </summary>
    public class OrganisationSettings
    {
        public string DefaultSystemLanguage { get; set; }
        public string SelectedHubSpotContactEmail { get; set; }
        public string SelectedCultureInfo { get; set; }
        public int AveragePercentageOfAddedEmployerCost { get; set; }
        public bool ApplyEmployerCost { get; set; }
    }

    /// <summary>
    /// AcceptableLaborPercentage is a decimal, while the time thresholds are whole ints.
    /// TimeLineBlockSizeInMinutes is the only one whose name states its unit.
    /// </summary>
    public class OrganisationPerformanceKPISettings
    {
        public decimal AcceptableLaborPercentage { get; set; }
        public int AcceptableInstoreTime { get; set; }
        public int AcceptableCurrentTakeawayTime { get; set; }
        public int AcceptableCurrentDeliveryTime { get; set; }
        public bool EnableTimeline { get; set; }
        public int TimeLineBlockSizeInMinutes { get; set; }
        public bool CalculateLaborIncludingTax { get; set; }
        public int MinutesLateStillConsideredOnTime { get; set; }
    }

    /// <summary>
    /// IntegrationStatus is an enum, so an instance whose status was never set holds the enum's
    /// zero value.
    /// </summary>
    public class DataWarehouseSettings
    {
        public DataWarehouseIntegrationStatus IntegrationStatus { get; set; }
        public string DatabaseUsername { get; set; }
        public string DatabasePassword { get; set; }
    }

    public class OrganisationMailChimpSettings
    {
        public string ApiKey { get; set; }
    }

    /// <summary>
    /// Mixes free-text strings with enum choices. CustomTone is a separate string next to the Tone
    /// enum, and the constructor copies it whichever Tone is set.
    /// </summary>
    public class OrganisationOptimizedContentGenerationSettings
    {
        public string RestaurantInformation { get; set; }
        public List<CommunicationTargetAudience> CommunicationTargetAudiences { get; set; }
        public string WebSiteUrl { get; set; }
        public string SenderInfo { get; set; }
        public ContentType ContentType { get; set; }
        public string KeywordorTheme { get; set; }
        public ContentLength ContentLength { get; set; }
        public SupportedLanguages Language { get; set; }
        public Styles Style { get; set; }
        public Tones Tone { get; set; }
        public string CustomTone { get; set; }
    }

    /// <summary>
    /// Wraps a single list of template models. The list is null whenever the source's list is null.
    /// </summary>
    public class BrandingCommunicationTemplateSettings
    {
        public List<BrandingCommunicationTemplateSettingsModel> Data { get; set; }
    }
}
