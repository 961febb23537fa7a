
/*
 * Organisation-level settings holding a single API key string.
 */
namespace DalleRio.Web.Domain.Settings.Organisation;

public interface IOrganisationMailChimpSettings : ISettingsBase
{
    string ApiKey { get; set; }
}
