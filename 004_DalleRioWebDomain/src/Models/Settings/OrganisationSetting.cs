namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// One keyed setting of an organisation.
/// </summary>
public class OrganisationSetting : DynamicColumnValuesEntityBase
{
    public Guid Id { get; set; }
}
