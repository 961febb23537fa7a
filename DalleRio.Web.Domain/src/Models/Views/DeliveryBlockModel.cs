/*
 * Extends DeliveryBlock for editing. It adds delivery ranges with one marked active and plain
 * latitude/longitude points built from the polygon. Its FluentValidation validator adds name rules
 * on top of the base checks.
 */
using FluentValidation;

using DalleRio.Application.Persistence.Common;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Domain.Models.Views;

public class DeliveryBlockModel : DeliveryBlock
{
    /// <summary>
    /// Produces a fresh Guid string on every read, so two reads never match.
    /// </summary>
    public string Tag => Guid.NewGuid().ToString();

    /// <summary>
    /// Returns the first range with IsActive set, or null when there is none.
    /// </summary>
    public DeliveryBlockRangeModel? ActiveRange => this.Ranges.FirstOrDefault(x => x.IsActive)!;

    public DeliveryPolygonAreaState DeliveryPolygonAreaState { get; set; }

    public List<Point> Coordinates { get; set; }

    public List<DeliveryBlockRangeModel> Ranges { get; set; } = new();

    public void PopulateCoordinates()
    {
        if (DeliveryPolygonArea == null) return;

        // Maps each coordinate's X to Latitude and its Y to Longitude.
        Coordinates = DeliveryPolygonArea.Coordinates.Select(coordinate =>
            new Point
            {
                Latitude = (decimal)coordinate.X,
                Longitude = (decimal)coordinate.Y
            }).ToList();

        // Clears the polygon after copying it. A second call therefore returns early and leaves
        // Coordinates untouched.
        DeliveryPolygonArea = null;
    }

    public class Validator : AbstractValidator<DeliveryBlockModel>
    {
        public Validator()
        {
            RuleFor(x => x.Name)
                .NotEmpty().WithMessage("Name shouldn't be empty.")
                .MaximumLength(200).WithMessage("The maximum length for the name should be 200 character.");

            // Also runs the base DeliveryBlock validator on the same object, so both rule sets
            // apply.
            RuleFor(x => x).NotNull().SetValidator(new DeliveryBlock.Validator());
        }
    }
}
