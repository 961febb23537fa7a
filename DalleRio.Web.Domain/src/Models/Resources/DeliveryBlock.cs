/*
 * Describes a store's delivery area as a NetTopologySuite polygon, with its delivery cost, minimum
 * order amount and free-of-charge amount. The nested validator checks only the name length, the
 * store id and the precision of the three amounts, not the polygon.
 */
using FluentValidation;
using DalleRio.Application.Resources;
using NetTopologySuite.Geometries;

namespace DalleRio.Web.Domain.Models.Resources;

public class DeliveryBlock : IResource
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public string Name { get; set; } = null!;
    public DateTime CreatedAt { get; set; }
    public decimal DeliveryCost { get; set; }
    public decimal MinimalOrderAmount { get; set; }
    public decimal FreeOfChargeAmount { get; set; }
    public Polygon DeliveryPolygonArea { get; set; } = null!;
    public bool IsActive { get; set; }
    public bool ContainsPolygon { get; set; }

    public class Validator : AbstractValidator<DeliveryBlock>
    {
        public Validator()
        {
            RuleFor(i => i.Name).MaximumLength(200);
            RuleFor(i => i.StoreId).NotNull().NotEmpty();
            // Trailing zeros count here, so 2.50000 fails for having five decimals even though it
            // equals 2.5.
            RuleFor(i => i.DeliveryCost).PrecisionScale(18, 4, false);
            RuleFor(i => i.MinimalOrderAmount).PrecisionScale(18, 4, false);
            RuleFor(i => i.FreeOfChargeAmount).PrecisionScale(18, 4, false);
        }
    }
}
