/*
 * Persistence form of a store's product-line setting, adding the ProductLine navigation. Mapping
 * in from the domain model skips Id and ProductLineId, so the destination entity keeps its
 * existing key and foreign key.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities.Settings
{
    public class StoreProductLineSettingEntity : StoreProductLineSetting, IMapTo<StoreProductLineSetting>, IMapFrom<StoreProductLineSetting>
    {
        void IMapFrom<StoreProductLineSetting>.MapFrom(Profile profile) => profile.CreateMap<StoreProductLineSetting, StoreProductLineSettingEntity>()
            .ForMember(i => i.Id, i => i.Ignore())
            .ForMember(i => i.ProductLineId, i => i.Ignore());

        public virtual ProductLineEntity ProductLine { get; set; }
    }
}
