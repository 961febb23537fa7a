/*
 * Organisation data warehouse settings: the integration status and the database username and
 * password that go with it.
 */
using DalleRio.Application;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings.Organisation;

public interface IDataWarehouseSettings : ISettingsBase
{
    DataWarehouseIntegrationStatus IntegrationStatus { get; set; }
    string DatabaseUsername { get; set; }
    string DatabasePassword { get; set; }
}
