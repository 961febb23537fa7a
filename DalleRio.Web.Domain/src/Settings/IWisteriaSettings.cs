/*
 * Store settings for an external integration: an enabled flag, a client id and secret, a grouping
 * mode and a mapping configuration held as a string.
 */
using DalleRio.Web.Domain.Models.Wisteria;

namespace DalleRio.Web.Domain.Settings;

public interface IWisteriaSettings : ISettingsBase
{
    bool IntegrationEnabled { get; set; }
    string ClientId { get; set; }
    string ClientSecret { get; set; }
    WisteriaGroupingMode GroupingMode { get; set; }
    string MappingConfiguration { get; set; }
}
