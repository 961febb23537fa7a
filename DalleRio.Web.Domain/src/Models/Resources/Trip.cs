/*
 * Holds an employee's trip with its distance, leave time, calculated arrival and optional
 * completion time, and validates the employee id and the distance.
 */
using FluentValidation;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources;

public class Trip : IResource
{
    public Guid Id { get; set; }
    public int TripNumber { get; set; }
    public Guid EmployeeId { get; set; }
    public double CalculatedDistance { get; set; }
    public DateTime TripLeaveTime { get; set; }
    public DateTime CalculatedETA { get; set; }
    public DateTime? IsCompletedAt { get; set; }

    public class Validator : AbstractValidator<Trip>
    {

        public Validator()
        {
            RuleFor(i => i.EmployeeId).NotNull().NotEmpty();
            // GreaterThan(0) excludes zero, so a trip with CalculatedDistance 0.0 fails while 0.1
            // passes.
            RuleFor(i => i.CalculatedDistance).GreaterThan(0);
        }
    }
}
