/*
 * Organisation-wide defaults: the system language, a selected contact email, the selected culture
 * name, the employer cost percentage and whether it applies, plus a read-only CultureInfo.
 */
using System.Globalization;
using DalleRio.Application;
using DalleRio.Application.Localization;

namespace DalleRio.Web.Domain.Settings.Organisation;

public interface IOrganisationSettings : ISettingsBase
{
    string DefaultSystemLanguage { get; set; }
    string SelectedHubSpotContactEmail { get; set; }
    string SelectedCultureInfo { get; set; }
    int AveragePercentageOfAddedEmployerCost { get; set; }
    bool ApplyEmployerCost { get; set; }
    CultureInfo CurrentCultureInfo { get; }
}
