/*
 * Extends the shift model with links to its employee, store, parent shift, wallet ledgers, shift
 * logs and vehicle, closes a shift and computes its gross wage, and registers AutoMapper maps to
 * three view models. Ending a shift records who clocked out, stamps the UTC end time, then
 * computes the wage from that end time, so the wage step must come after ShiftEnd is set. The map
 * methods are explicit interface implementations and are called with a Profile.
 */
using AutoMapper;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities
{
    public class ShiftEntity : Domain.Models.Resources.Shift, IMap<Domain.Models.Resources.Shift>,
        IMapTo<VehicleHistoryViewModel>, IMapTo<ShiftDataViewModel>, IMapTo<WorkedHoursDataViewModel>
    {
        public EmployeeEntity? Employee { get; set; }
        public StoreEntity? Store { get; set; }
        public ShiftEntity? Parent { get; set; }

        public virtual ICollection<WalletLedgerEntity>? WalletLedgers { get; set; }
        public virtual ICollection<ShiftLogEntity>? ShiftLogs { get; set; }
        public VehicleEntity? Vehicle { get; set; }

        /// <summary>
        /// Sets ClockedOutBy first, then runs the same closing steps as the overload without a
        /// clocker.
        /// </summary>
        public void EndShift(Guid clockedOutBy, IStoreSettings storeSettings)
        {
            ClockedOutBy = clockedOutBy;
            EndShift(storeSettings);
        }

        public void EndShift(IStoreSettings storeSettings)
        {
            // The hour count below is correct only if ShiftStart is also held in UTC.
            ShiftEnd = DateTime.UtcNow;
            CalculateBrutoWage(storeSettings);
        }

        public void CalculateBrutoWage(IStoreSettings storeSettings)
        {
            // The result is null when ShiftEnd has no value, and then BrutoWage keeps its previous
            // value.
            var hours = (ShiftEnd - ShiftStart)?.TotalHours;

            if (hours.IsNotNull())
            {
                // Employee must be loaded, or this line throws. For example, 09:00 to 13:30 gives
                // 4.5 hours, and at 12.40 an hour that is 55.80 after rounding to a currency with
                // two decimal digits. Math.Round on a decimal rounds midpoints to even by default.
                BrutoWage = Math.Round((decimal)hours.Value * Employee!.BrutoHourlyWage,
                    storeSettings.CurrentCultureInfo.NumberFormat.CurrencyDecimalDigits);
            }
        }

        //Mapping
        void IMapTo<VehicleHistoryViewModel>.MapTo(Profile profile) =>
            profile.CreateMap<ShiftEntity, VehicleHistoryViewModel>()
                .ForMember(m => m.VehicleId, opt => opt.MapFrom(i => i.VehicleId))
                .ForMember(m => m.StartDate, opt => opt.MapFrom(i => i.ShiftStart))
                .ForMember(m => m.EndDate, opt => opt.MapFrom(i => i.ShiftEnd))
                .ForMember(m => m.CourierName, opt => opt.MapFrom(i => i.Employee == null ? null : $"{i.Employee.FirstName} {i.Employee.Surname}"));

        /// <summary>
        /// Date is taken from CreatedAt, not from ShiftStart. Name is null when no employee is
        /// loaded.
        /// </summary>
        void IMapTo<ShiftDataViewModel>.MapTo(Profile profile)
            => profile.CreateMap<ShiftEntity, ShiftDataViewModel>()
            .ForMember(m => m.ShiftId, opt => opt.MapFrom(i => i.Id))
            .ForMember(m => m.Employee, opt => opt.MapFrom(i => i.Employee))
            .ForMember(m => m.Name, opt => opt.MapFrom(i => i.Employee == null ? null : $"{i.Employee.FirstName} {i.Employee.Surname}"))
            .ForMember(m => m.EmployeeType, opt => opt.MapFrom(i => i.Employee.PrimairyRole))
            .ForMember(m => m.Wallets, opt => opt.MapFrom(i => i.WalletLedgers))
            .ForMember(m => m.Date, opt => opt.MapFrom(i => i.CreatedAt.Date))
            .ForMember(m => m.StartTime, opt => opt.MapFrom(i => i.ShiftStart))
            .ForMember(m => m.EndTime, opt => opt.MapFrom(i => i.ShiftEnd));

        /// <summary>
        /// An open shift maps Hours to 0. A shift from 08:00 to 16:15 maps to 8.25.
        /// </summary>
        void IMapTo<WorkedHoursDataViewModel>.MapTo(Profile profile)
            => profile.CreateMap<ShiftEntity, WorkedHoursDataViewModel>()
            .ForMember(m => m.ShiftId, opt => opt.MapFrom(i => i.Id))
            .ForMember(m => m.EmployeeId, opt => opt.MapFrom(i => i.Employee.Id))
            .ForMember(m => m.Name, opt => opt.MapFrom(i => $"{i.Employee.FirstName} {i.Employee.Surname}"))
            .ForMember(m => m.EmployeeType, opt => opt.MapFrom(i => i.Employee.PrimairyRole))
            .ForMember(m => m.StartDate, opt => opt.MapFrom(i => i.ShiftStart))
            .ForMember(m => m.EndDate, opt => opt.MapFrom(i => i.ShiftEnd))
            .ForMember(m => m.StartTime, opt => opt.MapFrom(i => i.ShiftStart))
            .ForMember(m => m.EndTime, opt => opt.MapFrom(i => i.ShiftEnd.Value))
            .ForMember(m => m.Hours, opt => opt.MapFrom(i => i.ShiftEnd.HasValue ? (i.ShiftEnd.Value - i.ShiftStart).TotalHours : 0));
    }
}
