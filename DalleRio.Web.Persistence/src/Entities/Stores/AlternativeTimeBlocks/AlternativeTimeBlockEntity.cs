/*
 * Persistence entity for a store's alternative time block that registers AutoMapper maps in both
 * directions between the entity and its view model. The entity holds opening and delivery times as
 * whole minute counts, while the model uses nullable TimeSpan values, so each map converts between
 * these two forms. All other members are copied one-to-one.
 */
using AutoMapper;

using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.AlternativeTimeBlocks;
using DalleRio.Web.Domain.Models.Views;

using System;

namespace DalleRio.Web.Persistence.Entities.Stores.AlternativeTimeBlocks
{
    public class AlternativeTimeBlockEntity : AlternativeTimeBlock,
        IMap<AlternativeTimeBlock>,
        IMap<AlternativeTimeBlockModel>,
        IMapTo<AlternativeTimeBlockModel>,
        IMapTo<AlternativeTimeBlockEntity>
    {
        /// <summary>
        /// Navigation to the owning store; neither map below configures it explicitly.
        /// </summary>
        public StoreEntity Store { get; set; }

        /// <summary>
        /// Registers the entity-to-model direction, with every model member listed explicitly.
        /// </summary>
        void IMapTo<AlternativeTimeBlockModel>.MapTo(Profile profile)
        {
            profile.CreateMap<AlternativeTimeBlockEntity, AlternativeTimeBlockModel>()
                .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
                .ForMember(m => m.StoreId, opt => opt.MapFrom(i => i.StoreId))
                .ForMember(m => m.StartDate, opt => opt.MapFrom(i => i.StartDate))
                .ForMember(m => m.OpeningStartTime, opt => opt.MapFrom(i => TimeSpan.FromMinutes(i.OpeningStartTime)))
                .ForMember(m => m.OpeningEndTime, opt => opt.MapFrom(i => TimeSpan.FromMinutes(i.OpeningEndTime)))
                .ForMember(m => m.DeliveryStartTime, opt => opt.MapFrom(i => TimeSpan.FromMinutes(i.DeliveryStartTime)))
                .ForMember(m => m.DeliveryEndTime, opt => opt.MapFrom(i => TimeSpan.FromMinutes(i.DeliveryEndTime)))
                .ForMember(m => m.IsPickupAvailable, opt => opt.MapFrom(i => i.IsPickupAvailable))
                .ForMember(m => m.IsDeliveryAvailable, opt => opt.MapFrom(i => i.IsDeliveryAvailable))
                .ForMember(m => m.Note, opt => opt.MapFrom(i => i.Note));
        }
        /// <summary>
        /// Registers the model-to-entity direction, which is the inverse of the map above, even
        /// though it sits under the entity-typed interface.
        /// </summary>
        void IMapTo<AlternativeTimeBlockEntity>.MapTo(Profile profile)
        {
            profile.CreateMap<AlternativeTimeBlockModel, AlternativeTimeBlockEntity>()
                .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
                .ForMember(m => m.StoreId, opt => opt.MapFrom(i => i.StoreId))
                .ForMember(m => m.StartDate, opt => opt.MapFrom(i => i.StartDate))
                .ForMember(m => m.OpeningStartTime, opt => opt.MapFrom(i => (Int32)(i.OpeningStartTime == null ? 0 : i.OpeningStartTime.Value.TotalMinutes)))
                .ForMember(m => m.OpeningEndTime, opt => opt.MapFrom(i => (Int32)(i.OpeningEndTime == null ? 0 : i.OpeningEndTime.Value.TotalMinutes)))
                .ForMember(m => m.DeliveryStartTime, opt => opt.MapFrom(i => (Int32)(i.DeliveryStartTime == null ? 0 : i.DeliveryStartTime.Value.TotalMinutes)))
                .ForMember(m => m.DeliveryEndTime, opt => opt.MapFrom(i => (Int32)(i.DeliveryEndTime == null ? 0 : i.DeliveryEndTime.Value.TotalMinutes)))
                .ForMember(m => m.IsPickupAvailable, opt => opt.MapFrom(i => i.IsPickupAvailable))
                .ForMember(m => m.IsDeliveryAvailable, opt => opt.MapFrom(i => i.IsDeliveryAvailable))
                .ForMember(m => m.Note, opt => opt.MapFrom(i => i.Note));
        }
    }
}
