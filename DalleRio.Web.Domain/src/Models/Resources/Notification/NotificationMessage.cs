/*
 * Notification content with title, body, optional link and type; it implements IMap<Notification>,
 * and its validator bounds the text fields.
 */
using FluentValidation;
using DalleRio.Application.Common.Enums;
using DalleRio.Application.Mapping;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources.Notification;

public class NotificationMessage : IResource, IMap<Notification>
{
    public Guid Id { get; set; }
    public string Title { get; set; } = null!;
    public string Message { get; set; } = null!;
    public string? Link { get; set; }
    public NotificationType Type { get; set; }
    public DateTime CreatedAt { get; set; }
    public class Validator : AbstractValidator<NotificationMessage>
    {
        public Validator()
        {
            // Title must be non-blank and at most 250 characters; Message has no length limit.
            RuleFor(i => i.Title).MaximumLength(250).NotNull().NotEmpty();
            RuleFor(i => i.Message).NotNull().NotEmpty();
            // FluentValidation length rules pass on null, so a missing Link is allowed.
            RuleFor(i => i.Link).MaximumLength(500);
        }
    }
}
