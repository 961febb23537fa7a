/*
 * Groups the organisation-level settings objects behind one entry point: general, identity,
 * performance KPI, data warehouse, API key, content generation and branding template settings.
 * Every member is get-only, so values change through the returned objects' own setters.
 */
using DalleRio.Application;

namespace DalleRio.Web.Domain.Settings.Organisation;

public interface IOrganisationSettingsCollection
{
    IOrganisationSettings OrganisationSettings { get; }
    IOrganisationIdentitySettings OrganisationIdentitySettings { get; }
    IOrganisationPerformanceKPISettings OrganisationPerformanceKPISettings { get; }
    IDataWarehouseSettings DataWarehouseSettings { get; }
    IOrganisationMailChimpSettings OrganisationMailChimpSettings { get; }
    IOrganisationOptimizedContentGenerationSettings OrganisationOptimizedContentGenerationSettings { get; }
    IBrandingCommunicationTemplateSettings BrandingCommunicationTemplateSettings { get; }
}
