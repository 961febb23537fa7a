/*
 * Organisation settings that hold the branding communication templates as a mutable list of
 * models.
 */
using DalleRio.Web.Domain.Models.Settings;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings.Organisation;

public interface IBrandingCommunicationTemplateSettings : ISettingsBase
{
    List<BrandingCommunicationTemplateSettingsModel> Data { get; set; }
}
