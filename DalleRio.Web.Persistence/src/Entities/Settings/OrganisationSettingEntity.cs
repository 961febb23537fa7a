/*
 * Persistence entity for organisation settings that reuses every member of the domain setting
 * unchanged.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Web.Persistence.Entities.Settings
{
    public class OrganisationSettingEntity : OrganisationSetting, IMap<OrganisationSetting>
    { }
}
