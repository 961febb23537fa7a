/*
 * Persistence entity for a profile setting that adds a link to its owning profile and registers a
 * domain-to-entity AutoMapper map.
 */
using AutoMapper;

using DalleRio.Application.Mapping;
using DalleRio.Web.Persistence.Entities.Stores;
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Web.Persistence.Entities.Settings
{
    public class ProfileSettingEntity : ProfileSetting, IMap<ProfileSetting>, IMapFrom<ProfileSetting>
    {
        public virtual ProfileEntity? Profile { get; set; }

        void IMapFrom<ProfileSetting>.MapFrom(Profile profile)
        {
            // Id and ProfileId are ignored, so mapping onto an existing entity leaves its key and
            // owner untouched.
            profile.CreateMap<ProfileSetting, ProfileSettingEntity>()
                .ForMember(i => i.Id, i => i.Ignore())
                .ForMember(i => i.ProfileId, i => i.Ignore());
        }
    }
}
