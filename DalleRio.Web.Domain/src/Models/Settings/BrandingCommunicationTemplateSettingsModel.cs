namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// One communication template of the organisation's branding, kept in the template list setting.
/// </summary>
public class BrandingCommunicationTemplateSettingsModel
{
}
