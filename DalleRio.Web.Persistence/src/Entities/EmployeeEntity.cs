/*
 * Persistence entities that extend the Employee, EmployeeStateLog and EmployeeLocationLog resource
 * models with navigation properties to shifts, store links, wallet ledgers, notifications and
 * trips. Each implements IMap for its base type.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Persistence.Entities.Notifications;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities;

public class EmployeeEntity : Employee, IMap<Employee>
{
    public virtual ShiftEntity CurrentShift { get; set; }
    
    public virtual ICollection<StoreEmployeeEntity> StoreEmployees { get; set; }
    
    public virtual ICollection<ShiftEntity> Shifts { get; set; }
    
    public virtual ICollection<WalletLedgerEntity> WalletLedgers { get; set; }
    
    public virtual ICollection<NotificationEntity> Notifications { get; set; }
    
    public virtual ICollection<TripEntity> Trips { get; set; }

    /// <summary>
    /// True when any shift in the Shifts collection has no ShiftEnd. It returns false when Shifts
    /// is null. CurrentShift is not consulted.
    /// </summary>
    public bool IsOnShift()
    {
        return Shifts?.Any(x => x.ShiftEnd is null) ?? false;
    }
}

/// <summary>
/// Each log entry links back to its employee through a plain navigation property.
/// </summary>
public class EmployeeStateLogEntity
    : EmployeeStateLog, IMap<EmployeeStateLog>
{
    public EmployeeEntity Employee { get; set; }
}

public class EmployeeLocationLogEntity : EmployeeLocationLog, IMap<EmployeeLocationLog>
{
    public EmployeeEntity Employee { get; set; }
}
