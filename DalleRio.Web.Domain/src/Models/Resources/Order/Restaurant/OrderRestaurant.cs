/*
 * Restaurant-side record attached to an order in a store, with optional waiter and current course,
 * audit fields and an Etag; validation only demands that StoreId and OrderId are set.
 */
using DalleRio.Application.Resources;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Resources.Order.Restaurant;

public class OrderRestaurant : IOwnedResource
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public Guid OrderId { get; set; }
    public Guid? WaiterId { get; set; }
    /// <summary>
    /// CurrentCourse is text here while RestaurantOrderLine.Course is an integer.
    /// </summary>
    public string? CurrentCourse { get; set; }
    public string? CreatedBy { get; set; }
    public DateTime CreatedAt { get; set; }
    public string? LastModifiedBy { get; set; }
    public DateTime? LastModifiedAt { get; set; }
    public DateTime? CompletedAt { get; set; }
    public long Etag { get; set; }

    public class Validator : AbstractValidator<OrderRestaurant>
    {
        public Validator()
        {
            RuleFor(i => i.StoreId).NotNull().NotEmpty();
            RuleFor(i => i.OrderId).NotNull().NotEmpty();
        }
    }
}
