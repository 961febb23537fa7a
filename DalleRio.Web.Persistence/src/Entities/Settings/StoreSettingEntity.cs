/*
 * Persistence form of a store setting, adding the Store navigation. Mapping in from the domain
 * model skips Id and StoreId, so the destination entity's key and store link stay unchanged.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities.Settings
{
    public class StoreSettingEntity : StoreSetting, IMapTo<StoreSetting>, IMapFrom<StoreSetting>
    {
        void IMapFrom<StoreSetting>.MapFrom(Profile profile) => profile.CreateMap<StoreSetting, StoreSettingEntity>()
            .ForMember(i => i.Id, i => i.Ignore())
            .ForMember(i => i.StoreId, i => i.Ignore());

        public virtual StoreEntity Store { get; set; }
    }
}
