/*
 * A store's named, switchable time block with a DaysOfWeek integer; the validator caps the name at
 * 200 characters and requires a non-empty store id.
 */
using DalleRio.Application.Resources;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Time;

public class TimeBlock : IResource, IAuditableEntity
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public DateTime CreatedAt { get; set; }
    public string Name { get; set; }
    public int DaysOfWeek { get; set; }
    public bool IsEnabled { get; set; }


    public class Validator : AbstractValidator<TimeBlock>
    {
        public Validator()
        {
            RuleFor(i => i.Name).MaximumLength(200);
            RuleFor(i => i.StoreId).NotNull().NotEmpty();
        }
    }
}
