/*
 * Holds one employee shift with clock-in and clock-out data, store and day-closure links, lock
 * status, wage and vehicle details, and validates ids, the remark length and a non-negative wage.
 */
using FluentValidation;
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Resources;

public class Shift : IResource
{
    public Guid Id { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid ClockedInBy { get; set; }
    public Guid? ClockedOutBy { get; set; }
    public DateTime ShiftStart { get; set; }
    public DateTime? ShiftEnd { get; set; }
    public Guid StoreId { get; set; }
    public Guid? DayClosureId { get; set; }
    public LockStatus LockStatus { get; set; }
    public DateTime CreatedAt { get; set; }
    public bool IsModified { get; set; }
    public bool IsDeleted { get; set; }
    public Guid? ParentId { get; set; }
    public string? Remark { get; set; }
    public Guid? ModifiedBy { get; set; }
    public decimal BrutoWage { get; set; }
    public Guid? VehicleId { get; set; }
    public int ShiftNumber { get; set; }
    public ShiftTypes ShiftType { get; set; }
    public bool HasVehicleGpsTracker { get; set; }

    public class Validator : AbstractValidator<Shift>
    {

        public Validator()
        {
            // NotNull has no effect on a Guid, which is never null; NotEmpty is what rejects
            // Guid.Empty, so StoreId with only NotEmpty is checked the same way.
            RuleFor(i => i.EmployeeId).NotNull().NotEmpty();
            RuleFor(i => i.ClockedInBy).NotNull().NotEmpty();
            RuleFor(i => i.StoreId).NotEmpty();
            RuleFor(i => i.Remark).MaximumLength(3000);
            // A wage of 0 passes; only negative values fail.
            RuleFor(i => i.BrutoWage).GreaterThanOrEqualTo(0);
        }
    }
}
