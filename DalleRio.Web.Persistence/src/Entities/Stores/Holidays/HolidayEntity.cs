/*
 * Extends the Holiday model with a link to its owning store, and pairs it for AutoMapper with
 * Holiday and with HolidayDataViewModel.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Holidays;
using DalleRio.Web.Domain.Models.Views.AlternativeOpeningTime;
using AutoMapper;

namespace DalleRio.Web.Persistence.Entities.Stores.Holidays
{
    public class HolidayEntity : Holiday, IMap<Holiday>, IMap<HolidayDataViewModel>, IMapTo<HolidayDataViewModel>
    {
        public StoreEntity Store { get; set; }
        void IMapTo<HolidayDataViewModel>.MapTo(Profile profile)
        {
            // Copies these five members by name onto HolidayDataViewModel. Members not listed here
            // are left to AutoMapper's usual same-name matching.
            profile.CreateMap<HolidayEntity, HolidayDataViewModel>()
                .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
                .ForMember(m => m.StoreId, opt => opt.MapFrom(i => i.StoreId))
                .ForMember(m => m.StartDate, opt => opt.MapFrom(i => i.StartDate))
                .ForMember(m => m.EndDate, opt => opt.MapFrom(i => i.EndDate))
                .ForMember(m => m.Note, opt => opt.MapFrom(i => i.Note));
        }
    }
}
