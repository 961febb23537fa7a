/*
 * Links an order to a table in a restaurant with an open flag and creation time; it implements
 * IAuditableEntity rather than IOwnedResource and has no Etag.
 */
using FluentValidation;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources.Order.Restaurant;

public class RestaurantTableAssigment : IAuditableEntity
{
    public Guid Id { get; set; }
    public Guid RestaurantId { get; set; }
    public Guid OrderId { get; set; }
    public Guid TableId { get; set; }
    public bool IsOpen { get; set; }
    public DateTime CreatedAt { get; set; }
    public class Validator : AbstractValidator<RestaurantTableAssigment>
    {
        public Validator()
        {
            // All three ids must differ from Guid.Empty.
            RuleFor(i => i.RestaurantId).NotNull().NotEmpty();
            RuleFor(i => i.OrderId).NotNull().NotEmpty();
            RuleFor(i => i.TableId).NotNull().NotEmpty();
        }
    }
}
