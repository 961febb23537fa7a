namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// One keyed setting of an organisation.
/// </summary>
public class OrganisationSetting : SettingBase
{
}
