/*
 * Extends the domain Profile with a virtual list of ProfileSettingEntity settings; mappable
 * through IMap<Profile>.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Application.Mapping;
using DalleRio.Web.Persistence.Entities.Settings;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class ProfileEntity : Profile, IMap<Profile>
{
    public virtual List<ProfileSettingEntity> Settings { get; set; }
}
