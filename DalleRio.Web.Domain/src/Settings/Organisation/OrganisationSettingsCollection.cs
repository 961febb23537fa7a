/*
 * Gathers the seven organisation-level settings objects behind one object, so a consumer can reach
 * all of them through a single reference. The constructor receives each settings interface and
 * assigns it to a get-only property, after which the references cannot be replaced.
 */
using DalleRio.Application;

namespace DalleRio.Web.Domain.Settings.Organisation
{
    [Binding(typeof(IOrganisationSettingsCollection))]
    public class OrganisationSettingsCollection : IOrganisationSettingsCollection
    {
        public IOrganisationSettings OrganisationSettings { get; }
        public IOrganisationIdentitySettings OrganisationIdentitySettings { get; }
        public IOrganisationPerformanceKPISettings OrganisationPerformanceKPISettings { get; }
        public IDataWarehouseSettings DataWarehouseSettings { get; }
        public IOrganisationMailChimpSettings OrganisationMailChimpSettings { get; }
        public IOrganisationOptimizedContentGenerationSettings OrganisationOptimizedContentGenerationSettings { get; }
        public IBrandingCommunicationTemplateSettings BrandingCommunicationTemplateSettings { get; }

        /// <summary>
        /// No argument is null-checked, so a null passed here is stored and only surfaces when that
        /// property is used.
        /// </summary>
        public OrganisationSettingsCollection(IOrganisationSettings organisationSettings,
            IOrganisationIdentitySettings organisationIdentitySettings,
            IOrganisationPerformanceKPISettings organisationPerformanceKPISettings,
            IDataWarehouseSettings dataWarehouseSettings,
            IOrganisationMailChimpSettings organisationMailChimpSettings,
            IOrganisationOptimizedContentGenerationSettings organisationOptimizedContentGenerationSettings,
            IBrandingCommunicationTemplateSettings brandingCommunicationTemplateSettings)
        {
            // The assignments mirror the parameter order one to one, so adding a settings type
            // means adding a property, a parameter and an assignment together.
            OrganisationSettings = organisationSettings;
            OrganisationIdentitySettings = organisationIdentitySettings;
            OrganisationPerformanceKPISettings = organisationPerformanceKPISettings;
            DataWarehouseSettings = dataWarehouseSettings;
            OrganisationMailChimpSettings = organisationMailChimpSettings;
            OrganisationOptimizedContentGenerationSettings = organisationOptimizedContentGenerationSettings;
            BrandingCommunicationTemplateSettings = brandingCommunicationTemplateSettings;
        }
    }
}
