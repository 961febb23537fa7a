/*
 * Links an employee to a store and registers AutoMapper maps that turn persistence entities into
 * view models. Each of the two explicit MapTo methods receives an AutoMapper Profile and adds
 * CreateMap configurations to it. The first covers the employee list, day-closure and detail
 * views, plus the shift, wallet, trip and order element maps that their collection members are
 * converted with. The second builds the worked-hours report rows and the per-shift entries they
 * contain.
 */
using AutoMapper;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport;
using DalleRio.Web.Persistence.Entities.Orders;
using PhoneNumbers;

namespace DalleRio.Web.Persistence.Entities.Stores;

/// <summary>
/// EmployeeId, which every map below uses as the row identity, comes through the StoreEmployee
/// base, while the personal fields come from the Employee navigation.
/// </summary>
public class StoreEmployeeEntity : StoreEmployee, IMap<StoreEmployee>,
    IMapTo<StoreEmployeeListViewModel>,
    IMap<StoreEmployeeListViewModel>,
    IMap<StoreEmployeeViewModel>,
    IMapTo<DataListViewModel>,
    IMap<DataListViewModel>
{
    public StoreEmployeeEntity()
    {
        
    }

    /// <summary>
    /// Nearly every destination member in the maps below is read through this navigation, so it
    /// must be available wherever these maps run.
    /// </summary>
    public EmployeeEntity Employee { get; set; }
    public StoreEntity Store { get; set; }
    
    /// <summary>
    /// Because the interface is implemented explicitly, this method can only be called through an
    /// IMapTo&lt;StoreEmployeeListViewModel&gt; reference.
    /// </summary>
    void IMapTo<StoreEmployeeListViewModel>.MapTo(Profile profile)
    {
        // Id takes the employee's key, so a list row identifies the employee and not the store
        // link. Shifts and Trips each keep at most the 10 newest, ordered by ShiftStart or
        // TripLeaveTime descending, so an employee with 25 shifts shows only the latest 10.
        // Wallets keeps only the ledger entries whose ShiftId equals the employee's
        // CurrentShiftId.
        profile.CreateMap<StoreEmployeeEntity, StoreEmployeeListViewModel>()
            .ForMember(m => m.Id, opt => opt.MapFrom(i => i.EmployeeId))
            .ForMember(m => m.FirstName, opt => opt.MapFrom(i => i.Employee.FirstName))
            .ForMember(m => m.SurName, opt => opt.MapFrom(i => i.Employee.Surname))
            .ForMember(m => m.Phone, opt => opt.MapFrom(i => i.Employee.Phone))
            .ForMember(m => m.EmployeeNumber, opt => opt.MapFrom(i => i.Employee.EmployeeNumber))
            .ForMember(m => m.EmployeeType, opt => opt.MapFrom(i => i.Employee.EmployeeType))
            .ForMember(m => m.State, opt => opt.MapFrom(i => i.Employee.State))
            .ForMember(m => m.PrimairyRole, opt => opt.MapFrom(i => i.Employee.PrimairyRole))
            .ForMember(m => m.SecondaryEmployeeType, opt => opt.MapFrom(i => i.Employee.SecondaryEmployeeType))
            .ForMember(m => m.Color, opt => opt.MapFrom(i => i.Employee.DisplayColor))
            .ForMember(m => m.IsActive, opt => opt.MapFrom(i => i.Employee.IsActive))
            .ForMember(m => m.DriverLicense, opt => opt.MapFrom(i => i.Employee.DriverLicense))
            .ForMember(m => m.Lat, opt => opt.MapFrom(i => i.Employee.Lat))
            .ForMember(m => m.Long, opt => opt.MapFrom(i => i.Employee.Long))
            .ForMember(m => m.LocationLastUpdated, opt => opt.MapFrom(i => i.Employee.LocationLastUpdated))
            .ForMember(m => m.CurrentShift, opt => opt.MapFrom(i => i.Employee.CurrentShift))
            .ForMember(m => m.Shifts, opt => opt.MapFrom(i => i.Employee.Shifts.OrderByDescending(x => x.ShiftStart).Take(10)))
            .ForMember(m => m.Wallets, opt => opt.MapFrom(i => i.Employee.WalletLedgers.Where(x => x.ShiftId == i.Employee.CurrentShiftId)))
            .ForMember(m => m.Trips, opt => opt.MapFrom(i => i.Employee.Trips.OrderByDescending(x => x.TripLeaveTime).Take(10)))
            ;
        
        // Starts from EmployeeEntity directly rather than the store link. Unlike the list map, it
        // returns every shift, newest first, with no limit of 10, and it filters wallets by the
        // current shift in the same way.
        profile.CreateMap<EmployeeEntity, DayClosureEmployeeListViewModel>()
            .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
            .ForMember(m => m.FirstName, opt => opt.MapFrom(i => i.FirstName))
            .ForMember(m => m.SurName, opt => opt.MapFrom(i => i.Surname))
            .ForMember(m => m.CurrentShift, opt => opt.MapFrom(i => i.CurrentShift))
            .ForMember(m => m.Shifts, opt => opt.MapFrom(i => i.Shifts.OrderByDescending(x => x.ShiftStart)))
            .ForMember(m => m.Wallets, opt => opt.MapFrom(i => i.WalletLedgers.Where(x => x.ShiftId == i.CurrentShiftId)))
            ;
        
        // Element map that converts each ShiftEntity in the Shifts collections configured above.
        // Every member is copied one to one by name.
        profile.CreateMap<ShiftEntity, ShiftDetailViewModel>()
            .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
            .ForMember(m => m.EmployeeId, opt => opt.MapFrom(i => i.EmployeeId))
            .ForMember(m => m.ShiftStart, opt => opt.MapFrom(i => i.ShiftStart))
            .ForMember(m => m.ShiftEnd, opt => opt.MapFrom(i => i.ShiftEnd))
            .ForMember(m => m.StoreId, opt => opt.MapFrom(i => i.StoreId))
            .ForMember(m => m.IsModified, opt => opt.MapFrom(i => i.IsModified))
            .ForMember(m => m.IsDeleted, opt => opt.MapFrom(i => i.IsDeleted))
            .ForMember(m => m.ParentId, opt => opt.MapFrom(i => i.ParentId))
            .ForMember(m => m.Remark, opt => opt.MapFrom(i => i.Remark))
            .ForMember(m => m.VehicleId, opt => opt.MapFrom(i => i.VehicleId))
            .ForMember(m => m.BrutoWage, opt => opt.MapFrom(i => i.BrutoWage));

        // Element map that converts the filtered ledger entries placed in the Wallets members
        // above.
        profile.CreateMap<WalletLedgerEntity, WalletDetailViewModel>()
            .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
            .ForMember(m => m.EmployeeId, opt => opt.MapFrom(i => i.EmployeeId))
            .ForMember(m => m.StoreId, opt => opt.MapFrom(i => i.StoreId))
            .ForMember(m => m.ShiftId, opt => opt.MapFrom(i => i.ShiftId))
            .ForMember(m => m.Amount, opt => opt.MapFrom(i => i.Amount))
            .ForMember(m => m.TransactionType, opt => opt.MapFrom(i => i.TransactionType))
            .ForMember(m => m.LookupToken, opt => opt.MapFrom(i => i.LookupToken))
            .ForMember(m => m.CreatedAt, opt => opt.MapFrom(i => i.CreatedAt))
            .ForMember(m => m.PaymentType, opt => opt.MapFrom(i => i.PaymentType))
            .ForMember(m => m.ExtraInfo, opt => opt.MapFrom(i => i.ExtraInfo));

        // Detail map that again takes Id from EmployeeId. It adds Email, which the list view does
        // not carry, and omits the shift, wallet and trip collections.
        profile.CreateMap<StoreEmployeeEntity, StoreEmployeeViewModel>()
            .ForMember(m => m.Id, opt => opt.MapFrom(i => i.EmployeeId))
            .ForMember(m => m.FirstName, opt => opt.MapFrom(i => i.Employee.FirstName))
            .ForMember(m => m.SurName, opt => opt.MapFrom(i => i.Employee.Surname))
            .ForMember(m => m.Phone, opt => opt.MapFrom(i => i.Employee.Phone))
            .ForMember(m => m.EmployeeType, opt => opt.MapFrom(i => i.Employee.EmployeeType))
            .ForMember(m => m.PrimairyRole, opt => opt.MapFrom(i => i.Employee.PrimairyRole))
            .ForMember(m => m.Email, opt => opt.MapFrom(i => i.Employee.Email))
            .ForMember(m => m.IsActive, opt => opt.MapFrom(i => i.Employee.IsActive))
            ;

        // Element map for the Trips collection. Each item in ExternalOrders is converted with the
        // ExternalOrderEntity map that follows.
        profile.CreateMap<TripEntity, TripDetailViewModel>()
            .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
            .ForMember(m => m.TripNumber, opt => opt.MapFrom(i => i.TripNumber))
            .ForMember(m => m.EmployeeId, opt => opt.MapFrom(i => i.EmployeeId))
            .ForMember(m => m.CalculatedDistance, opt => opt.MapFrom(i => i.CalculatedDistance))
            .ForMember(m => m.TripLeaveTime, opt => opt.MapFrom(i => i.TripLeaveTime))
            .ForMember(m => m.CalculatedETA, opt => opt.MapFrom(i => i.CalculatedETA))
            .ForMember(m => m.IsCompletedAt, opt => opt.MapFrom(i => i.IsCompletedAt))
            .ForMember(m => m.ExternalOrders, opt => opt.MapFrom(i => i.ExternalOrders))
            ;

        // Only Id is configured, and it comes from the related Order rather than from the external
        // order row itself. Any other destination members are left to AutoMapper's name matching.
        profile.CreateMap<ExternalOrderEntity, TripOrderDetailViewModel>()
            .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Order.Id))
            ;
    }
    
    /// <summary>
    /// Builds the worked-hours report, with one row per store employee and one nested entry per
    /// shift.
    /// </summary>
    void IMapTo<DataListViewModel>.MapTo(Profile profile)
    {
        // Name joins first name and surname with a single space, so "Ann" and "Lee" give "Ann
        // Lee". The report's EmployeeType is filled from PrimairyRole, not from EmployeeType. Data
        // holds every shift, newest first, each converted by the map below.
        profile.CreateMap<StoreEmployeeEntity, DataListViewModel>()
            .ForMember(m => m.EmployeeId, opt => opt.MapFrom(i => i.EmployeeId))
            .ForMember(m => m.Name, opt => opt.MapFrom(i => $"{i.Employee.FirstName} {i.Employee.Surname}"))
            .ForMember(m => m.EmployeeType, opt => opt.MapFrom(i => i.Employee.PrimairyRole))
            .ForMember(m => m.HourlyWage, opt => opt.MapFrom(i => i.Employee.BrutoHourlyWage))
            .ForMember(m => m.Data, opt => opt.MapFrom(i => i.Employee.Shifts.OrderByDescending(x => x.ShiftStart)))
            ;
        
        // WorkedHours is 0 for a shift with no ShiftEnd. Otherwise it is ShiftEnd minus ShiftStart
        // in hours, converted from double to decimal: a shift from 09:00 to 17:30 gives 8.5, and a
        // shift running past midnight is still measured across the full date difference.
        profile.CreateMap<ShiftEntity, DataViewModel>()
            .ForMember(m => m.ShiftStart, opt => opt.MapFrom(i => i.ShiftStart))
            .ForMember(m => m.ShiftEnd, opt => opt.MapFrom(i => i.ShiftEnd))
            .ForMember(m => m.BrutoWage, opt => opt.MapFrom(i => i.BrutoWage))
            .ForMember(m => m.WorkedHours, opt => opt.MapFrom(i => i.ShiftEnd.HasValue ? Convert.ToDecimal((i.ShiftEnd.Value - i.ShiftStart).TotalHours) : 0M))
            ;
    }
}
