/*
 * Extends DeliveryBlock with its store and range entities and maps to DeliveryBlock and
 * DeliveryBlockModel.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Persistence.Entities.Stores;

    public class DeliveryBlockEntity : DeliveryBlock, IMap<DeliveryBlock>, IMap<DeliveryBlockModel>
    {
        public virtual StoreEntity Store { get; set; }
        public ICollection<DeliveryBlockRangeEntity> DeliveryBlockRanges { get; set; }

        /// <summary>
        /// Maps DeliveryBlockRanges onto the model's Ranges; ReverseMap adds the model-to-entity
        /// direction, pairing those two members back.
        /// </summary>
        void IMap<DeliveryBlockModel>.Map(AutoMapper.Profile profile)
        {
            profile.CreateMap<DeliveryBlockEntity, DeliveryBlockModel>()
                .ForMember(dest => dest.Ranges, opt => opt.MapFrom(x => x.DeliveryBlockRanges))
                .ReverseMap();
        }
    }
