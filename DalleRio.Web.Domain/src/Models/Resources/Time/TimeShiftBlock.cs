/*
 * A shift within a time block, with integer start and close times, a type and a shift number.
 */
using DalleRio.Application.Resources;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Time;

public class TimeShiftBlock : IResource, IAuditableEntity
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public DateTime CreatedAt { get; set; }
    public Guid TimeBlockId { get; set; }
    public int StartTime { get; set; }
    public int CloseTime { get; set; }
    public TimeShiftBlockType Type { get; set; }
    public int ShiftNumber { get; set; }

    public class Validator : AbstractValidator<TimeShiftBlock>
    {
        public Validator()
        {
            // Only the two ids are checked; the times, Type and ShiftNumber pass any value.
            RuleFor(i => i.StoreId).NotNull().NotEmpty();
            RuleFor(i => i.TimeBlockId).NotNull().NotEmpty();
        }
    }
}
