/*
 * Per-employee notification that points at a shared message by MessageId and tracks read and
 * archived state.
 */
using DalleRio.Application.Resources;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Resources.Notification;

public class Notification : IResource
{
    public Guid Id { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid MessageId { get; set; }
    public bool IsRead { get; set; }
    public bool IsArchived { get; set; }
    public DateTime CreatedAt { get; set; }
    public class Validator : AbstractValidator<Notification>
    {
        public Validator()
        {
            // NotEmpty rejects Guid.Empty, so both ids must be set.
            RuleFor(i => i.EmployeeId).NotNull().NotEmpty();
            RuleFor(i => i.MessageId).NotNull().NotEmpty();
        }
    }
}
