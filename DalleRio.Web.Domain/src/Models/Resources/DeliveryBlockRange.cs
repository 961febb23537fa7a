/*
 * Stores a start and end value as strings for a delivery block, with an enabled flag and an extra
 * delivery time, and validates that both ids are set and both strings stay within 20 characters.
 */
using FluentValidation;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources;

public class DeliveryBlockRange : IResource
{

    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public Guid DeliveryBlockId { get; set; }
    public int ExtraDeliveryTime { get; set; }
    public DateTime CreatedAt { get; set; }
    public string RangeStart { get; set; } = null!;
    public string RangeEnd { get; set; } = null!;
    public bool IsEnabled { get; set; }

    public class Validator : AbstractValidator<DeliveryBlockRange>
    {

        public Validator()
        {
            RuleFor(i => i.StoreId).NotNull().NotEmpty();
            RuleFor(i => i.DeliveryBlockId).NotNull().NotEmpty();
            // Only length is checked; nothing compares RangeStart with RangeEnd or checks their
            // format.
            RuleFor(i => i.RangeStart).MaximumLength(20);
            RuleFor(i => i.RangeEnd).MaximumLength(20);
        }
    }
}
