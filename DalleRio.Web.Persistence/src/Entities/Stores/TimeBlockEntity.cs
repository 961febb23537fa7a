/*
 * Extends the TimeBlock model with its store and its shift blocks. It maps to TimeBlockModel, with
 * the shift-block collection copied explicitly.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Time;
using DalleRio.Web.Domain.Models.Views;
using AutoMapper;

namespace DalleRio.Web.Persistence.Entities.Stores
{
    public  class TimeBlockEntity : TimeBlock , IMap<TimeBlock>, IMap<TimeBlockModel>
    {
        public StoreEntity Store { get; set; }
        public ICollection<TimeShiftBlockEntity> TimeShiftBlocks { get; set; }
        void IMap<TimeBlockModel>.Map(Profile profile)
        {
            profile.CreateMap<TimeBlockEntity, TimeBlockModel>()
                .ForMember(x => x.TimeShiftBlocks, opt =>
                {
                    // Sends each TimeShiftBlockEntity through the map AutoMapper holds for that
                    // element type.
                    opt.MapFrom(x => x.TimeShiftBlocks);
                });
        }
    }
}
